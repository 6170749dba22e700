/*
 * Wraps one UMA_RACE record, which SetData parses from offset zero.
 */
namespace ECore.Struct
{
    internal struct JV_SE
    {
        internal UMA_RACE parentInfo;

        internal void SetData(ECore.Code.EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
