/*
 * Decodes one fixed-width offspring record of 206 bytes from the shared buffer
 * ECoreBuffer.byteBuff into string fields, including blood registration numbers for three
 * generations of ancestors. SetData needs the record's bytes already in the buffer and its
 * starting offset, and converts each slice with ECoreEncode.Conv using the given encoding. GetKeys
 * is static and names the horse's own registration number as the key.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    ///<summary>
    /// SANKU
    /// (産駒データ)
    ///<summary>
    public struct SANKU
    {
        ///<summary>レコード種別ID</summary>
        public string RecordSpec;
        ///<summary>データ区分 (1:初期値)</summary>
        public string DataKubun;
        ///<summary>データ作成年月日 (1989年3月9日ならば 「19890309」)</summary>
        public string MakeDate;
        ///<summary>血統登録番号</summary>
        public string KettoNum;
        ///<summary>生年月日</summary>
        public string BirthDate;
        ///<summary>性別コード</summary>
        public string SexCD;
        ///<summary>品種コード</summary>
        public string HinsyuCD;
        ///<summary>毛色コード</summary>
        public string KeiroCD;
        ///<summary>産駒持込区分 (9:持込馬(国内生産または輸入の両方))</summary>
        public string SankuMochiKubun;
        ///<summary>輸入年 (9999:持込馬)</summary>
        public string ImportYear;
        ///<summary>生産者コード</summary>
        public string BreederCode;
        ///<summary>産地名</summary>
        public string SanchiName;
        ///<summary>父血統登録番号</summary>
        public string FNum;
        ///<summary>母血統登録番号</summary>
        public string MNum;
        ///<summary>父父血統登録番号</summary>
        public string FFNum;
        ///<summary>父母血統登録番号</summary>
        public string FMNum;
        ///<summary>母父血統登録番号</summary>
        public string MFNum;
        ///<summary>母母血統登録番号</summary>
        public string MMNum;
        ///<summary>父父父血統登録番号</summary>
        public string FFFNum;
        ///<summary>父父母血統登録番号</summary>
        public string FFMNum;
        ///<summary>父母父血統登録番号</summary>
        public string FMFNum;
        ///<summary>父母母血統登録番号</summary>
        public string FMMNum;
        ///<summary>母父父血統登録番号</summary>
        public string MFFNum;
        ///<summary>母父母血統登録番号</summary>
        public string MFMNum;
        ///<summary>母母父血統登録番号</summary>
        public string MMFNum;
        ///<summary>母母母血統登録番号</summary>
        public string MMMNum;

        /// <summary>
        /// Offsets chain with no gaps. With start = 0, KettoNum takes bytes 11 to 20 and MMMNum
        /// ends at byte 205. Because the struct is a value type, only this instance receives the
        /// values.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            // This 10-byte registration number is the field named by GetKeys.
            KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 10, encode);
            // Unlike HANSYOKU's 4-byte BirthYear, this is an 8-byte full birth date.
            BirthDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 8, encode);
            SexCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 29, 1, encode);
            HinsyuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 30, 1, encode);
            KeiroCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 31, 2, encode);
            SankuMochiKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 33, 1, encode);
            ImportYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34, 4, encode);
            // The 8-byte breeder code has the same width as SEISAN.BreederCode, the key of the
            // breeder record.
            BreederCode = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 38, 8, encode);
            SanchiName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 46, 20, encode);
            // From 66 onward there are fourteen 10-byte ancestor numbers in generation order: two
            // parents, four grandparents, then eight great-grandparents. Field k (counting from 0)
            // starts at 66 + 10k; for example, MFNum is k = 4, so it starts at 106.
            FNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 66, 10, encode);
            MNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 76, 10, encode);
            // The grandparents take bytes 86 to 125, in the order FF, FM, MF, MM.
            FFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 86, 10, encode);
            FMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 96, 10, encode);
            MFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 106, 10, encode);
            MMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 116, 10, encode);
            // The great-grandparents take bytes 126 to 205, in the order FFF to MMM.
            FFFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 126, 10, encode);
            FFMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 136, 10, encode);
            FMFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 146, 10, encode);
            FMMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 156, 10, encode);
            MFFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 166, 10, encode);
            MFMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 176, 10, encode);
            MMFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 186, 10, encode);
            MMMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 196, 10, encode);
		}

        /// <summary>
        /// Returns a new one-element array whose literal must match the KettoNum field name.
        /// </summary>
        public static string[] GetKeys()
        {
            string[] keys = new string[] { "KettoNum" };
            return keys;
        }

    }
}
