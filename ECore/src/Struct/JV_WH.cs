/*
 * SetData reads a single row into parentInfo from position 0 using the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 馬体重レコード用の構造体
    struct JV_WH
    {
        // 親行
        internal BATAIJYU parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
