/*
 * Holds one parsed row: SetData fills parentInfo from position 0 using the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 出走取消・競争除外情報レコード用の構造体
    struct JV_AV
    {
        // 親行
        internal TORIKESI_JYOGAI parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
