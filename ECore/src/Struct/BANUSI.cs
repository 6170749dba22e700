/*
 * Decodes one fixed-width owner record from the shared byte buffer ECoreBuffer.byteBuff into a
 * struct of string fields, and names the field that identifies the record. The caller must load
 * the record's bytes into the buffer first, then call SetData with the offset of the record's
 * first byte. Each field is cut as a contiguous slice and converted by ECoreEncode.Conv, using the
 * one encoding passed in for every field. GetKeys is static and does not need a filled instance.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    ///<summary>
    /// BANUSI
    /// (馬主データ)
    ///<summary>
    public struct BANUSI
    {
        ///<summary>レコード種別ID(1:始めは&quot;1&quot;で次は2048Byte境界でも続く)</summary>
        public string RecordSpec;
        ///<summary>データ区分(1:初期値)</summary>
        public string DataKubun;
        ///<summary>データ作成年月日 (1989年3月9日ならば 「19890309」)</summary>
        public string MakeDate;
        ///<summary>馬主コード</summary>
        public string BanusiCode;
        ///<summary>馬主名(法人格)</summary>
        public string BanusiName_Co;
        ///<summary>馬主名</summary>
        public string BanusiName;
        ///<summary>馬主名半角カナ</summary>
        public string BanusiNameKana;
        ///<summary>馬主名英字</summary>
        public string BanusiNameEng;
        ///<summary>服色標  先頭半角20バイト分のみデータを格納しています</summary>
        public string Fukusyoku;
        ///<summary>本賞設定年 (本賞金を獲得(確定)してから、翌年1月に設定されます)</summary>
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
        /// Fills every field from 475 consecutive bytes beginning at start. The offsets chain, so
        /// each field begins where the previous one ends (offset plus length), and lengthening one
        /// field would overlap the next unless every later offset moved too. For example, with
        /// start = 0 the owner code occupies bytes 11 to 16 and R_ChakuKaisu6 ends at byte 474.
        /// Because BANUSI is a struct, this call updates only the instance it is invoked on, and
        /// copies taken earlier keep their old values.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // The first 11 bytes (2 + 1 + 8) use the same header layout as every other record
            // struct in this namespace.
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            BanusiCode = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 6, encode);
            // The two name fields are 64 bytes each, followed by a 50-byte kana name and a
            // 100-byte English name, so the name area ends at byte 294.
            BanusiName_Co = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 17, 64, encode);
            BanusiName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 81, 64, encode);
            BanusiNameKana = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 145, 50, encode);
            BanusiNameEng = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 195, 100, encode);
            Fukusyoku = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 295, 60, encode);
            // The H_ block spans 60 bytes, from 355 to 414: a 4-byte year, two 10-byte amounts and
            // six 6-byte counts. The amounts and counts are kept as text and are not parsed as
            // numbers here.
            H_SetYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 355, 4, encode);
            H_HonSyokinTotal = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 359, 10, encode);
            H_FukaSyokin = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 369, 10, encode);
            H_ChakuKaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 379, 6, encode);
            H_ChakuKaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 385, 6, encode);
            H_ChakuKaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 391, 6, encode);
            H_ChakuKaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 397, 6, encode);
            H_ChakuKaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 403, 6, encode);
            H_ChakuKaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 409, 6, encode);
			// The R_ block repeats the 60-byte shape of the H_ block at bytes 415 to 474, so each
			// offset is exactly 60 above its H_ counterpart; for example, 359 becomes 419.
			R_SetYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 415, 4, encode);
			R_HonSyokinTotal = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 419, 10, encode);
			R_FukaSyokin = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 429, 10, encode);
			R_ChakuKaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 439, 6, encode);
			R_ChakuKaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 445, 6, encode);
			R_ChakuKaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 451, 6, encode);
			R_ChakuKaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 457, 6, encode);
			R_ChakuKaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 463, 6, encode);
			R_ChakuKaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 469, 6, encode);

		}

        /// <summary>
        /// Returns a new one-element array on each call. The string must match the field name
        /// BanusiCode exactly, so renaming that field means changing this literal too.
        /// </summary>
        public static string[] GetKeys()
        {
            string[] keys = new string[] { "BanusiCode" };
            return keys;
        }

    }
}
