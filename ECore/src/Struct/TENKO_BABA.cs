/*
 * Fills a fixed-position record from the shared buffer ECoreBuffer.byteBuff whose header, unlike
 * the other record structs here, has no RaceNum. The header is followed by HenkoID and six 1-wide
 * code fields. SetData assigns every field through ECoreEncode.Conv, and GetKeys names the key
 * fields.
 */
using System;
using ECore.Util;

using ECore.Code;

namespace ECore.Struct
{
    public struct TENKO_BABA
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

        // 発表時刻
        public String HappyoTime;

		// 変更識別
		public String HenkoID;
		// 変更後天候コード
		public String AtoTenkoCD;
		// 変更後芝馬場状態コード
		public String AtoSibaBabaCD;
		// 変更後ダート馬場状態コード
		public String AtoDirtBabaCD;
		// 変更前天候コード
		public String MaeTenkoCD;
		// 変更前芝馬場状態コード
		public String MaeSibaBabaCD;
		// 変更前ダート馬場状態コード
		public String MaeDirtBabaCD;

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
            // With no RaceNum slot, HappyoTime sits at 25 instead of 27, and every later offset is
            // 2 lower than it would be after the 35-wide header of the other structs. Copying
            // header offsets from another struct would misalign this record.
            HappyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 8, encode);
			// HenkoID and the six codes are single positions from 33 to 39, with the Ato codes at
			// 34 to 36 and the Mae codes at 37 to 39 in the same order, so the record ends at 40.
			HenkoID = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 33,    1, encode);
			AtoTenkoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 34,    1, encode);
			AtoSibaBabaCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 35,    1, encode);
			AtoDirtBabaCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 36,    1, encode);
			MaeTenkoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 37,    1, encode);
			MaeSibaBabaCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 38,    1, encode);
			MaeDirtBabaCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 39,    1, encode);
        }

        public static String[] GetKeys()
        {
            // The key has no RaceNum but includes HenkoID, so records that differ only in HenkoID
            // get distinct keys.
            return new String[]{ "Year", "JyoCD", "Kaiji", "Nichiji", "HappyoTime", "HenkoID" };
        }
    }
}
