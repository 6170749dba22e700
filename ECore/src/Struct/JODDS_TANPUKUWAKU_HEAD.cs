/*
 * Reads the header fields and three vote totals of an odds record out of the shared buffer
 * ECoreBuffer.byteBuff into string fields. Each field is taken as a fixed-width slice at a fixed
 * offset from start, and GetKeys lists the fields that key one record. SetData depends on the
 * buffer still holding this record when it runs.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// Every field stays a string exactly as the conversion returns it. No count, flag or time is
    /// parsed here, so callers must convert TorokuTosu, SyussoTosu and the totals themselves.
    /// </summary>
    public struct JODDS_TANPUKUWAKU_HEAD
    {
        /// <summary>データ区分
        /// </summary>
        public string RecordSpec;
        /// <summary>レコード識別区分
        /// </summary>
        public string DataKubun;
        /// <summary>データ作成日時
        /// </summary>
        public string MakeDate;
        /// <summary>開催年
        /// </summary>
        public string Year;
        /// <summary>開催月日
        /// </summary>
        public string MonthDay;
        /// <summary>
        /// 競馬場コード
        /// </summary>
        public string JyoCD;
        /// <summary>回次
        /// </summary>
        public string Kaiji;
        /// <summary>日次
        /// </summary>
        public string Nichiji;
        /// <summary>レース番号
        /// </summary>
        public string RaceNum;
        /// <summary>発表時分
        /// </summary>
        public string HappyoTime;
        /// <summary>登録頭数
        /// </summary>
        public string TorokuTosu;
        /// <summary>出走頭数
        /// </summary>
        public string SyussoTosu;
        /// <summary>単勝フラグ
        /// </summary>
        public string TansyoFlag;
        /// <summary>複勝フラグ
        /// </summary>
        public string FukusyoFlag;
        /// <summary>枠連フラグ</summary>
        public string WakurenFlag;
        /// <summary>複勝着払キー</summary>
        public string FukuChakuBaraiKey;
        /// <summary>単勝票数合計</summary>
        public string TotalHyosuTansyo;
        /// <summary>複勝票数合計</summary>
        public string TotalHyosuFukusyo;
        /// <summary>枠連票数合計</summary>
        public string TotalHyosuWakuren;

        /// <summary>
        /// The first sixteen slices run back to back from start through start + 42. The three flags
        /// and FukuChakuBaraiKey take one byte each, so this run ends at start + 43. The reads then
        /// jump to start + 927, so the 884 bytes from start + 43 to start + 926 are not read into
        /// this struct.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);

            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);

            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);

            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);

            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);

            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);

            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);

            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);

            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);

            HappyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 8, encode);

            TorokuTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 35, 2, encode);

            SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 37, 2, encode);

            TansyoFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);

            FukusyoFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 40, 1, encode);

            WakurenFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 1, encode);

            FukuChakuBaraiKey = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 42, 1, encode);

            // The three vote totals are 11 bytes each, laid end to end: 927 + 11 = 938 and 938 +
            // 11 = 949. The last total therefore ends at start + 960, the furthest point this
            // method reads.
            TotalHyosuTansyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 927, 11, encode);

            TotalHyosuFukusyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 938, 11, encode);

            TotalHyosuWakuren = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 949, 11, encode);
        }
        /// <summary>
        /// 変換関数用、一意なキーを返す
        /// </summary>
        /// <returns></returns>
        public static string[] GetKeys()
        {
            // These are the same six key fields as the course-change record, HappyoTime included.
            // Records for one race at different announcement times are therefore kept apart.
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "HappyoTime" };
        }
    }
}
