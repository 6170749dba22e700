/*
 * Splits a record into one parent row and three child rows. SetData fills parentInfo from position
 * 0, then builds childInfo with three entries read 1052 bytes apart starting at 704. Each child is
 * given parentInfo by reference and its own index.
 */
using ECore.Code;

namespace ECore.Struct
{
    // 調教師データレコード　JV_CH用の構造体
    struct JV_CH
    {

        // レコードから切り出す情報の行数
        internal const int InfoCnt = 2;         // 調教師データレコードに含まれる成績データの行数

        // レコードから切り出す情報の開始バイト数
        internal const int StartByte = 704;     // レコードから切り出す情報の開始バイト数

        // レコードから切り出す情報の1Byte数
        internal const int ByteSize = 1052;     // レコードから切り出す情報のByte数

        // 親行
        internal CHOKYO parentInfo;

        // 行
        internal CHOKYO_SEISEKI[] childInfo;

        // 調教師情報を構造体に格納
        internal void SetData(EnumEncode encode)
        {
            int i;

            // レコード1行目の切り出し、＆配列に格納
            parentInfo.SetData(0, encode);

            // 配列の初期化
            childInfo = new CHOKYO_SEISEKI[3];

            // レコード2～3行目の切り出し、＆配列に格納
            for (i = 0; i <= 2; i++)
            {
                childInfo[i] = new CHOKYO_SEISEKI();
                // Slot i starts at 704 + i * 1052, e.g. i = 2 gives 2808.
                childInfo[i].SetData((JV_CH.StartByte + (i * JV_CH.ByteSize)), ref parentInfo, i, encode);
            }
        }
    }
}
