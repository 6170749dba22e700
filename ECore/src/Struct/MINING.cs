/*
 * Parses a per-race DM record from the shared buffer ECoreBuffer.byteBuff into string fields. The
 * record is a 31-byte header naming the race and a creation time, followed by eighteen identical
 * 15-byte entries. Each entry holds a horse number, a DM time and separate plus and minus error
 * values. SetData cuts every slice at a fixed offset from start and must run while the buffer
 * still holds this record. GetKeys lists the header fields that identify it, and no value is
 * turned into a number anywhere here.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// マイニング
    /// </summary>
    public struct MINING
    {
        /// <summary>データ種別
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
        /// <summary>競馬場コード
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
        /// <summary>データ作成時分
        /// </summary>
        public string MakeHM;
        /// <summary>馬番１
        /// </summary>
        public string Umaban1;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime1;
        /// <summary>DＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP1;
        /// <summary>DＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM1;
        /// <summary>馬番２
        /// </summary>
        public string Umaban2;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime2;
        /// <summary>DＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP2;
        /// <summary>DＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM2;
        /// <summary>馬番３
        /// </summary>
        public string Umaban3;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime3;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP3;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM3;
        /// <summary>馬番４
        /// </summary>
        public string Umaban4;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime4;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP4;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM4;
        /// <summary>馬番５
        /// </summary>
        public string Umaban5;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime5;
        /// <summary>DＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP5;
        /// <summary>DＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM5;
        /// <summary>馬番６
        /// </summary>
        public string Umaban6;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime6;
        /// <summary>DＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP6;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM6;
        /// <summary>馬番７
        /// </summary>
        public string Umaban7;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime7;
        /// <summary>DＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP7;
        /// <summary>DＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM7;
        /// <summary>馬番８
        /// </summary>
        public string Umaban8;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime8;
        /// <summary>DＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP8;
        /// <summary>DＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM8;
        /// <summary>馬番９
        /// </summary>
        public string Umaban9;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime9;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP9;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM9;
        /// <summary>馬番１０
        /// </summary>
        public string Umaban10;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime10;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP10;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM10;
        /// <summary>馬番１１
        /// </summary>
        public string Umaban11;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime11;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP11;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM11;
        /// <summary>馬番１２
        /// </summary>
        public string Umaban12;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime12;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP12;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM12;
        /// <summary>馬番１３
        /// </summary>
        public string Umaban13;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime13;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP13;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM13;
        /// <summary>馬番１４
        /// </summary>
        public string Umaban14;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime14;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP14;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM14;
        /// <summary>馬番１５
        /// </summary>
        public string Umaban15;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime15;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP15;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM15;
        /// <summary>馬番１６
        /// </summary>
        public string Umaban16;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime16;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP16;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM16;
        /// <summary>馬番１７
        /// </summary>
        public string Umaban17;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime17;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP17;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM17;
        /// <summary>馬番１８
        /// </summary>
        public string Umaban18;
        /// <summary>DＭ走破タイム
        /// </summary>
        public string DMTime18;
        /// <summary>ＤＭ予想走破タイム誤差（＋）
        /// </summary>
        public string DMGosaP18;
        /// <summary>ＤＭ予想走破タイム誤差（－）
        /// </summary>
        public string DMGosaM18;

        /// <summary>
        /// The layout is fixed, so the method spells out every read with no loop. Entry n (1 to 18)
        /// starts at start + 31 + 15 × (n − 1). Inside each entry, Umaban is at +0 (2 bytes),
        /// DMTime at +2 (5 bytes), DMGosaP at +7 (4 bytes) and DMGosaM at +11 (4 bytes). For entry
        /// 10 that gives 31 + 135 = 166, then 168, 173 and 177, matching the calls below. Changing
        /// any width means recomputing every later offset.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // The first nine slices run from RecordSpec at start to RaceNum, which ends at start +
            // 27. They use the same offsets and widths as the course-change and odds records, so
            // Year, JyoCD, Kaiji, Nichiji and RaceNum sit at identical positions in all three.
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);

            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);

            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);

            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);

            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);

            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);

            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);

            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);

            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);

            // MakeHM is 4 bytes, whereas the course-change and odds records put an 8-byte
            // HappyoTime at this offset. As a result, the entries here begin at 27 + 4 = 31 rather
            // than 35.
            MakeHM = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 4, encode);

            // Entry 1 begins here at start + 31. Its four slices cover 2 + 5 + 4 + 4 = 15 bytes
            // and end at start + 46, where entry 2 begins.
            Umaban1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 31, 2, encode);

            // DMTime is read 5 bytes wide at entry offset +2. It is stored as the converted string
            // and not parsed as a time or number.
            DMTime1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 33, 5, encode);

            // The plus and minus error values are separate 4-byte slices, plus at entry offset +7
            // and minus at +11. Both have the same width, so swapping the two assignments would
            // exchange the values with no other visible sign.
            DMGosaP1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 38, 4, encode);

            DMGosaM1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 42, 4, encode);

            // Entry 2 starts at 31 + 15 = 46, and its DMTime, DMGosaP and DMGosaM follow at 48, 53
            // and 57. From here on, each Umaban offset is 15 more than the previous one.
            Umaban2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 46, 2, encode);

            DMTime2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 48, 5, encode);

            DMGosaP2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 53, 4, encode);

            DMGosaM2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 57, 4, encode);

            // Entry 3 starts at 31 + 15 × 2 = 61, and its DMTime, DMGosaP and DMGosaM follow at
            // 63, 68 and 72.
            Umaban3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 61, 2, encode);

            DMTime3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 63, 5, encode);

            DMGosaP3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 68, 4, encode);

            DMGosaM3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 72, 4, encode);

            // Entry 4 starts at 31 + 15 × 3 = 76, and its DMTime, DMGosaP and DMGosaM follow at
            // 78, 83 and 87.
            Umaban4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 76, 2, encode);

            DMTime4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 78, 5, encode);

            DMGosaP4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 83, 4, encode);

            DMGosaM4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 87, 4, encode);

            // Entry 5 starts at 31 + 15 × 4 = 91, and its DMTime, DMGosaP and DMGosaM follow at
            // 93, 98 and 102.
            Umaban5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 91, 2, encode);

            DMTime5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 93, 5, encode);

            DMGosaP5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 98, 4, encode);

            DMGosaM5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 102, 4, encode);

            // Entry 6 starts at 31 + 15 × 5 = 106, and its DMTime, DMGosaP and DMGosaM follow at
            // 108, 113 and 117.
            Umaban6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 106, 2, encode);

            DMTime6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 108, 5, encode);

            DMGosaP6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 113, 4, encode);

            DMGosaM6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 117, 4, encode);

            // Entry 7 starts at 31 + 15 × 6 = 121, and its DMTime, DMGosaP and DMGosaM follow at
            // 123, 128 and 132.
            Umaban7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 121, 2, encode);

            DMTime7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 123, 5, encode);

            DMGosaP7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 128, 4, encode);

            DMGosaM7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 132, 4, encode);

            // Entry 8 starts at 31 + 15 × 7 = 136, and its DMTime, DMGosaP and DMGosaM follow at
            // 138, 143 and 147.
            Umaban8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 136, 2, encode);

            DMTime8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 138, 5, encode);

            DMGosaP8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 143, 4, encode);

            DMGosaM8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 147, 4, encode);

            // Entry 9 starts at 31 + 15 × 8 = 151, and its DMTime, DMGosaP and DMGosaM follow at
            // 153, 158 and 162.
            Umaban9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 151, 2, encode);

            DMTime9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 153, 5, encode);

            DMGosaP9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 158, 4, encode);

            DMGosaM9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 162, 4, encode);

            // Entry 10 starts at 31 + 15 × 9 = 166, and its DMTime, DMGosaP and DMGosaM follow at
            // 168, 173 and 177.
            Umaban10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 166, 2, encode);

            DMTime10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 168, 5, encode);

            DMGosaP10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 173, 4, encode);

            DMGosaM10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 177, 4, encode);

            // Entry 11 starts at 31 + 15 × 10 = 181, and its DMTime, DMGosaP and DMGosaM follow at
            // 183, 188 and 192.
            Umaban11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 181, 2, encode);

            DMTime11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 183, 5, encode);

            DMGosaP11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 188, 4, encode);

            DMGosaM11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 192, 4, encode);

            // Entry 12 starts at 31 + 15 × 11 = 196, and its DMTime, DMGosaP and DMGosaM follow at
            // 198, 203 and 207.
            Umaban12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 196, 2, encode);

            DMTime12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 198, 5, encode);

            DMGosaP12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 203, 4, encode);

            DMGosaM12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 207, 4, encode);

            // Entry 13 starts at 31 + 15 × 12 = 211, and its DMTime, DMGosaP and DMGosaM follow at
            // 213, 218 and 222.
            Umaban13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 211, 2, encode);

            DMTime13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 213, 5, encode);

            DMGosaP13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 218, 4, encode);

            DMGosaM13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 222, 4, encode);

            // Entry 14 starts at 31 + 15 × 13 = 226, and its DMTime, DMGosaP and DMGosaM follow at
            // 228, 233 and 237.
            Umaban14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 226, 2, encode);

            DMTime14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 228, 5, encode);

            DMGosaP14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 233, 4, encode);

            DMGosaM14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 237, 4, encode);

            // Entry 15 starts at 31 + 15 × 14 = 241, and its DMTime, DMGosaP and DMGosaM follow at
            // 243, 248 and 252.
            Umaban15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 241, 2, encode);

            DMTime15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 243, 5, encode);

            DMGosaP15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 248, 4, encode);

            DMGosaM15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 252, 4, encode);

            // Entry 16 starts at 31 + 15 × 15 = 256, and its DMTime, DMGosaP and DMGosaM follow at
            // 258, 263 and 267.
            Umaban16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 256, 2, encode);

            DMTime16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 258, 5, encode);

            DMGosaP16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 263, 4, encode);

            DMGosaM16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 267, 4, encode);

            // Entry 17 starts at 31 + 15 × 16 = 271, and its DMTime, DMGosaP and DMGosaM follow at
            // 273, 278 and 282.
            Umaban17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 271, 2, encode);

            DMTime17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 273, 5, encode);

            DMGosaP17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 278, 4, encode);

            DMGosaM17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 282, 4, encode);

            // Entry 18 is the last one and starts at 31 + 15 × 17 = 286. Its DMTime, DMGosaP and
            // DMGosaM follow at 288, 293 and 297.
            Umaban18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 286, 2, encode);

            DMTime18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 288, 5, encode);

            DMGosaP18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 293, 4, encode);

            // This is the final read, at 286 + 11 = 297, so the slices reach start + 301. No count
            // field is read, so all eighteen entry slots are read and stored whatever bytes they
            // hold.
            DMGosaM18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 297, 4, encode);
        }
        /// <summary>
        /// 変換関数用、一意なキーを返す
        /// </summary>
        /// <returns></returns>
        public static string[] GetKeys()
        {
            // Unlike the course-change and odds records, this key has no time field, so MakeHM
            // does not separate two records for the same race. MonthDay is also left out, leaving
            // Year, JyoCD, Kaiji, Nichiji and RaceNum as the whole key.
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum" };
        }
    }
}
