/*
 * Decodes one fixed-width breeder record of 543 bytes from the shared buffer ECoreBuffer.byteBuff
 * into string fields, and names the breeder code as its key. After the 11-byte common header come
 * the code, names and location, then two 60-byte blocks with the same shape as BANUSI's H_ and R_
 * blocks. The caller loads the buffer and then calls SetData with the record's start offset. Every
 * slice is converted by ECoreEncode.Conv with the one encoding supplied.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    ///<summary>
    /// SEISAN
    /// (生産者データ)
    ///<summary>
    public struct SEISAN
    {
        ///<summary>レコード種別ID (1～8)</summary>
        public string RecordSpec;
        ///<summary>データ区分 (1:初期値)</summary>
        public string DataKubun;
        ///<summary>データ作成年月日 (1989年3月9日ならば 「19890309」)</summary>
        public string MakeDate;
        ///<summary>登録者コード (生産者の登録番号)</summary>
        public string BreederCode;
        ///<summary>生産者名(法人格)</summary>
        public string BreederName_Co;
        ///<summary>生産者名</summary>
        public string BreederName;
        ///<summary>生産者名半角カナ</summary>
        public string BreederNameKana;
        ///<summary>生産者名英字</summary>
        public string BreederNameEng;
        ///<summary>生産者所在地名</summary>
        public string Address;
        ///<summary>本賞設定年 (本賞金を獲得(確定)してから、翌年1月に設定されます。記載年は、本賞金を獲得した年。)</summary>
        public string H_SetYear;
        ///<summary>本賞金累計</summary>
        public string H_HonSyokinTotal;
        ///<summary>付加賞金</summary>
        public string H_FukaSyokin;
        ///<summary>着回数１ (着外は00)</summary>
        public string H_ChakuKaisu1;
        ///<summary>着回数２ (着外は00)</summary>
        public string H_ChakuKaisu2;
        ///<summary>着回数３ (着外は00)</summary>
        public string H_ChakuKaisu3;
        ///<summary>着回数４ (着外は00)</summary>
        public string H_ChakuKaisu4;
        ///<summary>着回数５ (着外は00)</summary>
        public string H_ChakuKaisu5;
        ///<summary>着回数６ (着外は00)</summary>
        public string H_ChakuKaisu6;
        ///<summary>本賞設定年(利用しない)</summary>
        public string R_SetYear;
        ///<summary>本賞金累計(利用しない)</summary>
        public string R_HonSyokinTotal;
        ///<summary>付加賞金(利用しない)</summary>
        public string R_FukaSyokin;
        ///<summary>着回数１(利用しない)</summary>
        public string R_ChakuKaisu1;
        ///<summary>着回数２(利用しない)</summary>
        public string R_ChakuKaisu2;
        ///<summary>着回数３(利用しない)</summary>
        public string R_ChakuKaisu3;
        ///<summary>着回数４(利用しない)</summary>
        public string R_ChakuKaisu4;
        ///<summary>着回数５(利用しない)</summary>
        public string R_ChakuKaisu5;
        ///<summary>着回数６(利用しない)</summary>
        public string R_ChakuKaisu6;

        /// <summary>
        /// Each offset equals the previous offset plus the previous length. With start = 0, the
        /// English name fills bytes 235 to 402 and R_ChakuKaisu6 ends at byte 542. Only the struct
        /// instance this is called on is updated.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            // The breeder code is 8 bytes wide, two more than BANUSI's owner code, which shifts
            // every later field relative to that struct.
            BreederCode = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 8, encode);
            // The three Japanese-script name fields are 72 bytes each (19, 91, 163), and the
            // English name that follows is 168 bytes.
            BreederName_Co = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 72, encode);
            BreederName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 91, 72, encode);
            BreederNameKana = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 163, 72, encode);
            BreederNameEng = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 235, 168, encode);
            // The location name is 20 bytes, the same width as SanchiName in HANSYOKU and SANKU.
            Address = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 403, 20, encode);
            // The H_ block spans bytes 423 to 482: a 4-byte year, two 10-byte amounts and six
            // 6-byte counts, all left as text.
            H_SetYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 423, 4, encode);
            H_HonSyokinTotal = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 427, 10, encode);
            H_FukaSyokin = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 437, 10, encode);
            H_ChakuKaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 447, 6, encode);
            H_ChakuKaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 453, 6, encode);
            H_ChakuKaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 459, 6, encode);
            H_ChakuKaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 465, 6, encode);
            H_ChakuKaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 471, 6, encode);
            H_ChakuKaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 477, 6, encode);
			// The R_ block repeats the H_ layout at bytes 483 to 542, so each offset is 60 above
			// its H_ counterpart; for example, 427 becomes 487.
			R_SetYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 483, 4, encode);
			R_HonSyokinTotal = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 487, 10, encode);
			R_FukaSyokin = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 497, 10, encode);
			R_ChakuKaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 507, 6, encode);
			R_ChakuKaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 513, 6, encode);
			R_ChakuKaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 519, 6, encode);
			R_ChakuKaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 525, 6, encode);
			R_ChakuKaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 531, 6, encode);
			R_ChakuKaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 537, 6, encode);
		}

        /// <summary>
        /// Returns a new one-element array; the literal must stay identical to the BreederCode
        /// field name, which SANKU also carries at the same 8-byte width.
        /// </summary>
        public static string[] GetKeys()
        {
            string[] keys = new string[] { "BreederCode" };
            return keys;
        }

    }
}
