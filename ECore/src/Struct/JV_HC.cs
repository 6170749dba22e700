/*
 * Holds a single row: SetData fills parentInfo from position 0 using the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 坂路調教データレコード用の構造体
    struct JV_HC
    {
        // 親行
        internal HANRO parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
