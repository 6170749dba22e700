/*
 * SetData reads a single row into parentInfo from position 0 using the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 競争除外馬情報レコード用の構造体
    struct JV_JG
    {
        // 親行
        internal JOGAIBA parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
