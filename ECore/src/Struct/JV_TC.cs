/*
 * Holds a single row in parentInfo, which SetData fills from position 0 using the given encoding.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 発走時刻変更情報レコード用の構造体
    struct JV_TC
    {
        // 親行
        internal HASSOU_JIKOKU_CHANGE parentInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            parentInfo.SetData(0, encode);
        }
    }
}
