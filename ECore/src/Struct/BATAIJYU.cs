/*
 * Fills one record of fixed-position text fields from the shared byte buffer ECoreBuffer.byteBuff.
 * The record is a common ten-field header followed by eighteen identical five-field blocks, one
 * per Umaban slot. SetData is the only code that writes the fields: given the record's starting
 * index and an EnumEncode value, it passes each slice to ECoreEncode.Conv and stores the returned
 * String. GetKeys is static and works without an instance, naming the fields that form the
 * record's key. The buffer must already hold the record when SetData runs, and the offsets follow
 * the layout traced at each step below.
 */
using System;
using ECore.Util;

using ECore.Code;

// 馬体重データ

namespace ECore.Struct
{
    /// <summary>
    /// A value type holding only String fields, all null until SetData runs. Because it is a
    /// struct, assigning it to another variable copies every field, and calling SetData on that
    /// copy leaves the original untouched.
    /// </summary>
    public struct BATAIJYU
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

		// 馬番1
		public String Umaban1;
		// 馬名1
		public String Bamei1;
		// 馬体重1
		public String BaTaijyu1;
		// 増減符号1
		public String ZogenFugo1;
		// 増減差1
		public String ZogenSa1;
		// 馬番2
		public String Umaban2;
		// 馬名2
		public String Bamei2;
		// 馬体重2
		public String BaTaijyu2;
		// 増減符号2
		public String ZogenFugo2;
		// 増減差2
		public String ZogenSa2;
		// 馬番3
		public String Umaban3;
		// 馬名3
		public String Bamei3;
		// 馬体重3
		public String BaTaijyu3;
		// 増減符号3
		public String ZogenFugo3;
		// 増減差3
		public String ZogenSa3;
		// 馬番4
		public String Umaban4;
		// 馬名4
		public String Bamei4;
		// 馬体重4
		public String BaTaijyu4;
		// 増減符号4
		public String ZogenFugo4;
		// 増減差4
		public String ZogenSa4;
		// 馬番5
		public String Umaban5;
		// 馬名5
		public String Bamei5;
		// 馬体重5
		public String BaTaijyu5;
		// 増減符号5
		public String ZogenFugo5;
		// 増減差5
		public String ZogenSa5;
		// 馬番6
		public String Umaban6;
		// 馬名6
		public String Bamei6;
		// 馬体重6
		public String BaTaijyu6;
		// 増減符号6
		public String ZogenFugo6;
		// 増減差6
		public String ZogenSa6;
		// 馬番7
		public String Umaban7;
		// 馬名7
		public String Bamei7;
		// 馬体重7
		public String BaTaijyu7;
		// 増減符号7
		public String ZogenFugo7;
		// 増減差7
		public String ZogenSa7;
		// 馬番8
		public String Umaban8;
		// 馬名8
		public String Bamei8;
		// 馬体重8
		public String BaTaijyu8;
		// 増減符号8
		public String ZogenFugo8;
		// 増減差8
		public String ZogenSa8;
		// 馬番9
		public String Umaban9;
		// 馬名9
		public String Bamei9;
		// 馬体重9
		public String BaTaijyu9;
		// 増減符号9
		public String ZogenFugo9;
		// 増減差9
		public String ZogenSa9;
		// 馬番10
		public String Umaban10;
		// 馬名10
		public String Bamei10;
		// 馬体重10
		public String BaTaijyu10;
		// 増減符号10
		public String ZogenFugo10;
		// 増減差10
		public String ZogenSa10;
		// 馬番11
		public String Umaban11;
		// 馬名11
		public String Bamei11;
		// 馬体重11
		public String BaTaijyu11;
		// 増減符号11
		public String ZogenFugo11;
		// 増減差11
		public String ZogenSa11;
		// 馬番12
		public String Umaban12;
		// 馬名12
		public String Bamei12;
		// 馬体重12
		public String BaTaijyu12;
		// 増減符号12
		public String ZogenFugo12;
		// 増減差12
		public String ZogenSa12;
		// 馬番13
		public String Umaban13;
		// 馬名13
		public String Bamei13;
		// 馬体重13
		public String BaTaijyu13;
		// 増減符号13
		public String ZogenFugo13;
		// 増減差13
		public String ZogenSa13;
		// 馬番14
		public String Umaban14;
		// 馬名14
		public String Bamei14;
		// 馬体重14
		public String BaTaijyu14;
		// 増減符号14
		public String ZogenFugo14;
		// 増減差14
		public String ZogenSa14;
		// 馬番15
		public String Umaban15;
		// 馬名15
		public String Bamei15;
		// 馬体重15
		public String BaTaijyu15;
		// 増減符号15
		public String ZogenFugo15;
		// 増減差15
		public String ZogenSa15;
		// 馬番16
		public String Umaban16;
		// 馬名16
		public String Bamei16;
		// 馬体重16
		public String BaTaijyu16;
		// 増減符号16
		public String ZogenFugo16;
		// 増減差16
		public String ZogenSa16;
		// 馬番17
		public String Umaban17;
		// 馬名17
		public String Bamei17;
		// 馬体重17
		public String BaTaijyu17;
		// 増減符号17
		public String ZogenFugo17;
		// 増減差17
		public String ZogenSa17;
		// 馬番18
		public String Umaban18;
		// 馬名18
		public String Bamei18;
		// 馬体重18
		public String BaTaijyu18;
		// 増減符号18
		public String ZogenFugo18;
		// 増減差18
		public String ZogenSa18;

        /// <summary>
        /// Reads the record that begins at index start of ECoreBuffer.byteBuff and assigns every
        /// field of this struct in layout order. Each call passes the buffer by ref, the position
        /// start plus a fixed offset, a width, and the caller's encode value unchanged. Offsets are
        /// cumulative: each is the previous offset plus the previous width, so changing one width
        /// shifts every field after it. The method does no length check of its own, and because it
        /// writes to this, it must be called on a variable rather than on a readonly field or a
        /// temporary copy.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // The header occupies offsets 0 to 34. Widths 2, 1, 8, 4, 4, 2, 2, 2, 2 and 8 give
            // offsets 0, 2, 3, 11, 15, 19, 21, 23, 25 and 27, and 27 + 8 = 35 is where the first
            // block begins.
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start ,       2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 2,     1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 3,     8, encode);
            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 11,    4, encode);
            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 15,    4, encode);
            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 19,    2, encode);
            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 21,    2, encode);
            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 23,    2, encode);
            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 25,    2, encode);
            // HASSOU_JIKOKU_CHANGE, KISYU_CHANGE and TORIKESI_JYOGAI use this same header layout
            // up to offset 35, while TENKO_BABA, which has no RaceNum, ends its header at 33.
            HappyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 8, encode);

			// Each block is 45 wide (Umaban 2, Bamei 36, BaTaijyu 3, ZogenFugo 1, ZogenSa 3), so
			// block n starts at 35 + 45 × (n − 1). For n = 2 that is 80, matching Umaban2 below,
			// and inside every block the fields sit at +0, +2, +38, +41 and +42.
			Umaban1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 35,    2, encode);
			// Bamei is by far the widest slice at 36. The field keeps whatever Conv returns for
			// the full width, and SetData itself does no trimming.
			Bamei1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 37,    36, encode);
			BaTaijyu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 73,    3, encode);
			// ZogenFugo and ZogenSa arrive as separate 1-wide and 3-wide strings, so a signed
			// change has to be built by reading both; nothing in this struct combines them.
			ZogenFugo1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 76,    1, encode);
			ZogenSa1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 77,    3, encode);
			Umaban2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 80,    2, encode);
			Bamei2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 82,    36, encode);
			BaTaijyu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 118,    3, encode);
			ZogenFugo2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 121,    1, encode);
			ZogenSa2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 122,    3, encode);
			Umaban3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 125,    2, encode);
			Bamei3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 127,    36, encode);
			BaTaijyu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 163,    3, encode);
			ZogenFugo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 166,    1, encode);
			ZogenSa3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 167,    3, encode);
			Umaban4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 170,    2, encode);
			Bamei4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 172,    36, encode);
			BaTaijyu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 208,    3, encode);
			ZogenFugo4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 211,    1, encode);
			ZogenSa4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 212,    3, encode);
			Umaban5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 215,    2, encode);
			Bamei5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 217,    36, encode);
			BaTaijyu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 253,    3, encode);
			ZogenFugo5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 256,    1, encode);
			ZogenSa5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 257,    3, encode);
			Umaban6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 260,    2, encode);
			Bamei6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 262,    36, encode);
			BaTaijyu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 298,    3, encode);
			ZogenFugo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 301,    1, encode);
			ZogenSa6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 302,    3, encode);
			Umaban7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 305,    2, encode);
			Bamei7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 307,    36, encode);
			BaTaijyu7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 343,    3, encode);
			ZogenFugo7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 346,    1, encode);
			ZogenSa7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 347,    3, encode);
			Umaban8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 350,    2, encode);
			Bamei8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 352,    36, encode);
			BaTaijyu8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 388,    3, encode);
			ZogenFugo8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 391,    1, encode);
			ZogenSa8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 392,    3, encode);
			Umaban9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 395,    2, encode);
			Bamei9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 397,    36, encode);
			BaTaijyu9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 433,    3, encode);
			ZogenFugo9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 436,    1, encode);
			ZogenSa9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 437,    3, encode);
			Umaban10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 440,    2, encode);
			Bamei10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 442,    36, encode);
			BaTaijyu10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 478,    3, encode);
			ZogenFugo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 481,    1, encode);
			ZogenSa10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 482,    3, encode);
			Umaban11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 485,    2, encode);
			Bamei11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 487,    36, encode);
			BaTaijyu11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 523,    3, encode);
			ZogenFugo11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 526,    1, encode);
			ZogenSa11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 527,    3, encode);
			Umaban12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 530,    2, encode);
			Bamei12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 532,    36, encode);
			BaTaijyu12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 568,    3, encode);
			ZogenFugo12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 571,    1, encode);
			ZogenSa12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 572,    3, encode);
			Umaban13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 575,    2, encode);
			Bamei13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 577,    36, encode);
			BaTaijyu13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 613,    3, encode);
			ZogenFugo13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 616,    1, encode);
			ZogenSa13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 617,    3, encode);
			Umaban14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 620,    2, encode);
			Bamei14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 622,    36, encode);
			BaTaijyu14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 658,    3, encode);
			ZogenFugo14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 661,    1, encode);
			ZogenSa14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 662,    3, encode);
			Umaban15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 665,    2, encode);
			Bamei15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 667,    36, encode);
			BaTaijyu15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 703,    3, encode);
			ZogenFugo15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 706,    1, encode);
			ZogenSa15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 707,    3, encode);
			Umaban16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 710,    2, encode);
			Bamei16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 712,    36, encode);
			BaTaijyu16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 748,    3, encode);
			ZogenFugo16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 751,    1, encode);
			ZogenSa16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 752,    3, encode);
			Umaban17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 755,    2, encode);
			Bamei17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 757,    36, encode);
			BaTaijyu17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 793,    3, encode);
			ZogenFugo17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 796,    1, encode);
			ZogenSa17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 797,    3, encode);
			// Block 18 starts at 35 + 45 × 17 = 800, and its last field, ZogenSa18 at 842 with
			// width 3, ends at 845. The record therefore spans start to start + 844, and a further
			// block would need its own field set beginning at 845.
			Umaban18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 800,    2, encode);
			Bamei18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 802,    36, encode);
			BaTaijyu18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 838,    3, encode);
			ZogenFugo18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 841,    1, encode);
			ZogenSa18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  start + 842,    3, encode);
        }

        /// <summary>
        /// Returns a new array on each call, so a caller that edits the result does not affect
        /// later calls. Every entry spells a field name of this struct exactly, so the strings must
        /// be kept in step if a field is renamed.
        /// </summary>
        public static String[] GetKeys()
        {
            // The key combines Year, JyoCD, Kaiji, Nichiji and RaceNum but leaves out MonthDay,
            // HappyoTime and all per-horse fields. Two records with equal values in these five
            // fields therefore share one key whatever their HappyoTime.
            return new String[]{ "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum" };
        }
    }
}
