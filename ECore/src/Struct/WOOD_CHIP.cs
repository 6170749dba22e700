/*
 * Holds one fixed-width record read from ECoreBuffer.byteBuff at a given start offset, and names
 * the four columns that form its insert key. SetData reads a 37-byte block of header and
 * identifying fields, then nine HaronTime and LapTime pairs from 10 down to 2, then a lone
 * LapTime1, so the record ends 103 bytes after start. GetKeys is static and independent of any
 * parsed values.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// ウッドチップ調教情報(WOOD_CHIP)
    /// </summary>
    public struct WOOD_CHIP
    {
        /// <summary>レコード種別ID</summary>
        public string RecordSpec;
        /// <summary>データ区分</summary>
        public string DataKubun;
        /// <summary>データ作成年月日</summary>
        public string MakeDate;
        /// <summary>トレセン区分</summary>
        public string TresenKubun;
        /// <summary>調教年月日</summary>
        public string ChokyoDate;
        /// <summary>調教時刻</summary>
        public string ChokyoTime;
        /// <summary>血統登録番号</summary>
        public string KettoNum;
        /// <summary>コース</summary>
        public string Course;
        /// <summary>馬場周り</summary>
        public string BabaAround;
        /// <summary>予備</summary>
        public string reserved;
        /// <summary>半ハロンタイム10</summary>
        public string HaronTime10;
        /// <summary>ラップ</summary>
        public string LapTime10;
        /// <summary>半ハロンタイム9</summary>
        public string HaronTime9;
        /// <summary>ラップ</summary>
        public string LapTime9;
        /// <summary>半ハロンタイム8</summary>
        public string HaronTime8;
        /// <summary>ラップ</summary>
        public string LapTime8;
        /// <summary>半ハロンタイム7</summary>
        public string HaronTime7;
        /// <summary>ラップ</summary>
        public string LapTime7;
        /// <summary>半ハロンタイム6</summary>
        public string HaronTime6;
        /// <summary>ラップ</summary>
        public string LapTime6;
        /// <summary>半ハロンタイム5</summary>
        public string HaronTime5;
        /// <summary>ラップ</summary>
        public string LapTime5;
        /// <summary>半ハロンタイム4</summary>
        public string HaronTime4;
        /// <summary>ラップ</summary>
        public string LapTime4;
        /// <summary>半ハロンタイム3</summary>
        public string HaronTime3;
        /// <summary>ラップ</summary>
        public string LapTime3;
        /// <summary>半ハロンタイム2</summary>
        public string HaronTime2;
        /// <summary>ラップ</summary>
        public string LapTime2;
        /// <summary>ラップ</summary>
        public string LapTime1;

        /// <summary>
        /// データセット
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // Offsets are relative to start, unlike the KUBUN_HEAD structs, which read from byte
            // 0; the first 11 bytes, RecordSpec to MakeDate, use the same layout as JOGAIBA.
            RecordSpec          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start,      2, encode); // 2
            DataKubun           = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start +  2, 1, encode); // 1
            MakeDate            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start +  3, 8, encode); // 8
            // TresenKubun to reserved fill bytes 11 to 36, between the header and the first time
            // field.
            TresenKubun         = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 1, encode); // 1
            ChokyoDate          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 12, 8, encode); // 8
            ChokyoTime          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 20, 4, encode); // 4
            KettoNum            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 24, 10, encode);// 10
            Course              = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34,1, encode);  // 1
            BabaAround          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 35, 1, encode);// 1
            reserved            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 36, 1, encode); // 1
            // Each HaronTime and LapTime pair takes 7 bytes (4 + 3), so HaronTime n starts at
            // start + 37 + (10 − n) × 7 and LapTime n four bytes later; for n = 2 that gives 37 +
            // 56 = 93 and 97, as read below.
            HaronTime10         = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 37, 4, encode); // 4
            LapTime10           = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 3, encode); // 3
            HaronTime9          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 44, 4, encode); // 4
            LapTime9            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 48, 3, encode);// 3
            HaronTime8          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 51, 4, encode);// 4
            LapTime8            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 55, 3, encode);// 3
            HaronTime7          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 58, 4, encode);// 4
            LapTime7            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 62, 3, encode);// 3
            HaronTime6          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 65, 4, encode);// 4
            LapTime6            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 69, 3, encode);// 3
            HaronTime5          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 72, 4, encode);// 4
            LapTime5            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 76, 3, encode);// 3
            HaronTime4          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 79, 4, encode);// 4
            LapTime4            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 83, 3, encode);// 3
            HaronTime3          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 86, 4, encode);// 4
            LapTime3            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 90, 3, encode);// 3
            HaronTime2          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 93, 4, encode);// 4
            LapTime2            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 97, 3, encode);// 3
            // LapTime1 follows LapTime2's three bytes at 100 and has no HaronTime1 before it, so
            // the last byte read is start + 102.
            LapTime1            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start +100, 3, encode);// 3
        }

        /// <summary>
        /// インサートキー
        /// </summary>
        public static string[] GetKeys()
        {
            // RecordSpec, DataKubun, MakeDate, Course, BabaAround, reserved and all time fields
            // are outside the key, so records with the same TresenKubun, ChokyoDate, ChokyoTime
            // and KettoNum share one key whatever their times.
            return (new string[] { "TresenKubun", "ChokyoDate", "ChokyoTime", "KettoNum" });
        }

    }
}
