/*
 * Wraps a single parent row, which SetData fills from position 0 with the chosen encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 系統情報レコード用の構造体
    struct JV_BT
    {
        // 親行
        internal KEITO parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
