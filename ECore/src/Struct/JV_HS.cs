/*
 * SetData parses one row into parentInfo, starting at position 0 with the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 競走馬市場取引価格レコード用の構造体
    struct JV_HS
    {
        // 親行
        internal SALE parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
