/*
 * SetData reads one row into parentInfo, starting at position 0 with the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // コース変更情報レコード用の構造体
    struct JV_CC
    {
        // 親行
        internal COURSE_CHANGE parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
