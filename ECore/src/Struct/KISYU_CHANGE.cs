/*
 * Fills a fixed-position record from the shared buffer ECoreBuffer.byteBuff: the common ten-field
 * header ending at 35, then Umaban and Bamei, then two four-field groups with identical widths,
 * the Ato group first and the Mae group second. SetData assigns every field through
 * ECoreEncode.Conv in layout order, and GetKeys names the key fields.
 */
using System;
using ECore.Util;

using ECore.Code;

namespace ECore.Struct
{
    public struct KISYU_CHANGE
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
		// 変更後重量
		public String AtoFutan;
		// 変更後騎手コード
		public String AtoKisyuCode;
		// 変更後騎手名
		public String AtoKisyuName;
		// 変更後騎手見習い区分
		public String AtoMinaraiCD;
		// 変更前重量
		public String MaeFutan;
		// 変更前騎手コード
		public String MaeKisyuCode;
		// 変更前騎手名
		public String MaeKisyuName;
		// 変更前騎手見習い区分
		public String MaeMinaraiCD;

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

			// Umaban and Bamei use the same offsets and the same 2 and 36 widths as the first
			// BATAIJYU block, so the Ato group starts at 35 + 2 + 36 = 73.
			Umaban = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 35,    2, encode);
			Bamei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 37,    36, encode);
			AtoFutan = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 73,    3, encode);
			AtoKisyuCode = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 76,    5, encode);
			AtoKisyuName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 81,    34, encode);
			AtoMinaraiCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 115,    1, encode);
			// Each group is 3 + 5 + 34 + 1 = 43 wide, so every Mae offset is its Ato counterpart
			// plus 43; for example, AtoKisyuCode is at 76 and MaeKisyuCode at 119. The record ends
			// at 158 + 1 = 159, and widening any field means shifting every later offset in both
			// groups.
			MaeFutan = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 116,    3, encode);
			MaeKisyuCode = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 119,    5, encode);
			MaeKisyuName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 124,    34, encode);
			MaeMinaraiCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 158,    1, encode);
        }

        public static String[] GetKeys()
        {
            // The key adds HappyoTime and Umaban to the race fields. Records for different Umaban
            // values, or with different HappyoTime values, therefore yield distinct keys.
            return new String[]{ "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "HappyoTime", "Umaban" };
        }
    }
}
