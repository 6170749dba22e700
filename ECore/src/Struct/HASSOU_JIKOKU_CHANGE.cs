/*
 * Fills a short fixed-position record from the shared buffer ECoreBuffer.byteBuff: the same
 * ten-field header as BATAIJYU, ending at offset 35, followed by four 2-wide fields for AtoJi,
 * AtoFun, MaeJi and MaeFun. SetData assigns every field through ECoreEncode.Conv, and GetKeys
 * names the key fields.
 */
using System;
using ECore.Util;

using ECore.Code;

namespace ECore.Struct
{
    public struct HASSOU_JIKOKU_CHANGE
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

		// 変更後発走時
		public String AtoJi;
		// 変更後発走分
		public String AtoFun;
		// 変更前発走時
		public String MaeJi;
		// 変更前発走分
		public String MaeFun;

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
			// The four trailing fields sit back to back at 35, 37, 39 and 41, so the record ends
			// at 41 + 2 = 43. Hour and minute are kept as separate strings for both the Ato and
			// Mae times.
			AtoJi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 35,    2, encode);
			AtoFun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 37,    2, encode);
			MaeJi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 39,    2, encode);
			MaeFun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 41,    2, encode);
        }

        public static String[] GetKeys()
        {
            // Unlike BATAIJYU, HappyoTime is part of the key, so records for the same race with
            // different HappyoTime values get distinct keys.
            return new String[]{ "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "HappyoTime" };
        }
    }
}
