/*
 * Fills a fixed-position record from the shared buffer ECoreBuffer.byteBuff: the common ten-field
 * header ending at 35, followed by Umaban, Bamei and JiyuKubun. SetData assigns every field
 * through ECoreEncode.Conv, and GetKeys names the key fields.
 */
using System;
using ECore.Util;

using ECore.Code;

namespace ECore.Struct
{
    public struct TORIKESI_JYOGAI
    {
        // レコード種別ID
        public String RecordSpec;

        // データ区分
        public String DataKubun;

        // データ作成年月日
        public String MakeDate;

        // 開催時期_年
        public String Year;

        // 開催時期_月日
        public String MonthDay;

        // 競馬場コード
        public String JyoCD;

        // 開催回
        public String Kaiji;

        // 開催日
        public String Nichiji;

        // レース番号
        public String RaceNum;

        // 発表時刻
        public String HappyoTime;				

		// 馬番
		public String Umaban;
		// 馬名
		public String Bamei;
		// 事由区分
		public String JiyuKubun;

        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start ,       2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 2,     1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 3,     8, encode);
            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 11,    4, encode);
            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 15,    4, encode);
            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 19,    2, encode);
            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 21,    2, encode);
            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 23,    2, encode);
            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 25,    2, encode);
            HappyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 8, encode);

			// Umaban and Bamei share their offsets 35 and 37 and their widths 2 and 36 with
			// KISYU_CHANGE and the first BATAIJYU block. JiyuKubun follows at 35 + 2 + 36 = 73
			// with width 3, ending the record at 76.
			Umaban = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 35,    2, encode);
			Bamei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 37,    36, encode);
			JiyuKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 73,    3, encode);
        }

        public static String[] GetKeys()
        {
            // The key leaves out HappyoTime but includes Umaban, so two records for the same
            // Umaban in one race share a key even when their HappyoTime values differ.
            return new String[]{ "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "Umaban" };
        }
    }
}
