/*
 * Holds one row: SetData fills parentInfo from position 0 with the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 天候馬場状態レコード用の構造体
    struct JV_WE
    {
        // 親行
        internal TENKO_BABA parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
