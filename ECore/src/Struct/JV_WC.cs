/*
 * Wraps one parent row, which SetData fills from position 0 using the encoding it is passed.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 調教ウッドチップ情報レコード用の構造体
    struct JV_WC
    {
        // 親行
        internal WOOD_CHIP parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
