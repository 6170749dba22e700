/*
 * Parses a parent row and a compacted array of combination entries. SetData fills parentInfo, then
 * reads 243 fixed 29-byte slots from position 166 and keeps the entries whose Kumi is non-empty.
 * No registered-horse count limits which slots are read.
 */
using ECore.Code;

namespace ECore.Struct
{
    // WIN5レコード用の構造体
    struct JV_WF
    {

        // レコードから切り出す情報の行数
        internal const int InfoCnt = 243;       // 行2の組み合わせ情報の行数

        // レコードから切り出す情報の開始バイト数
        internal const int StartByte = 166;     // レコードから切り出す情報の開始バイト数

        // レコードから切り出す情報の1Byte数
        internal const int ByteSize = 29;       // レコードから切り出す情報のByte数

        // 親行
        internal JYUSYOSIKI_HEAD parentInfo;

        // 行2
        internal JYUSYOSIKI[] childInfo;

        // データを構造体に格納
        internal void SetData(EnumEncode encode)
        {
            int i;
            JYUSYOSIKI tempInfo = new JYUSYOSIKI();
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            // arraylistを初期化
            list.Clear();
            list.TrimToSize();

            // レコード1行目の切り出し、＆配列に格納
            parentInfo.SetData(0, encode);

            // 組数分切り取る
            i = 0;
            // Indexes 0 to 242 give InfoCnt = 243 slots; the last one starts at 166 + 242 * 29 =
            // 7184.
            while (i <= 242)
            {
                tempInfo = new JYUSYOSIKI();
                tempInfo.SetData((JV_WF.StartByte + (i * JV_WF.ByteSize)), ref parentInfo, encode);

                // 重勝式情報が入っていれば、配列に代入
                if (tempInfo.Kumi.Equals("") == false)
                {
                    list.Add(tempInfo);
                }
                i++;
            }
            // Empty entries were dropped, so an element's index need not match its slot.
            childInfo = (JYUSYOSIKI[])list.ToArray(typeof(JYUSYOSIKI));
        }
    }
}
