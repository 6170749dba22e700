/*
 * Wraps one parent row, which SetData fills from position 0 using the encoding it is passed.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 馬名の意味由来情報レコード用の構造体
    struct JV_HY
    {
        // 親行
        internal BAMEIORIGIN parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
