/*
 * Decodes one fixed-width breeding-horse record of 249 bytes from the shared buffer
 * ECoreBuffer.byteBuff into string fields, and names its identifying field. Callers load the
 * record's bytes into the buffer, then call SetData with the record's starting offset. Each slice
 * is converted by ECoreEncode.Conv with the one encoding supplied. GetKeys is static and reports
 * the breeding number as the key.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    ///<summary>
    /// HANSYOKU
    /// (繁殖馬データ)
    ///<summary>
    public struct HANSYOKU
    {
        ///<summary>レコード種別ID (6～8)</summary>
        public string RecordSpec;
        ///<summary>データ区分 (1:初期値)</summary>
        public string DataKubun;
        ///<summary>データ作成年月日 (1989年3月9日ならば 「19890309」)</summary>
        public string MakeDate;
        ///<summary>繁殖登録番号</summary>
        public string HansyokuNum;
        ///<summary>予備(ゼロ填めにしてください)</summary>
        public string Reserved;
        ///<summary>血統登録番号</summary>
        public string KettoNum;
        ///<summary>馬名削除区分 (&apos;0&apos;:初期値 , &apos;1&apos;:馬名を申請により変更した場合)</summary>
        public string DelKubun;
        ///<summary>馬名</summary>
        public string Bamei;
        ///<summary>馬名半角カナ</summary>
        public string BameiKana;
        ///<summary>馬名欧字</summary>
        public string BameiEng;
        ///<summary>生年(西暦)</summary>
        public string BirthYear;
        ///<summary>性別コード</summary>
        public string SexCD;
        ///<summary>品種コード</summary>
        public string HinsyuCD;
        ///<summary>毛色コード</summary>
        public string KeiroCD;
        ///<summary>繁殖馬持込区分 (9:持込馬(国内生産または輸入の両方))</summary>
        public string HansyokuMochiKubun;
        ///<summary>輸入年 (9999:持込馬)</summary>
        public string ImportYear;
        ///<summary>産地名</summary>
        public string SanchiName;
        ///<summary>父馬繁殖登録番号</summary>
        public string HansyokuFNum;
        ///<summary>母馬繁殖登録番号</summary>
        public string HansyokuMNum;

        /// <summary>
        /// Offsets chain without gaps. With start = 0, the horse name fills bytes 40 to 75, the
        /// kana name 76 to 115, and the English name 116 to 195. The last field, HansyokuMNum, ends
        /// at byte 248.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            HansyokuNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 10, encode);
            // The reserved 8 bytes at offsets 21 to 28 are still decoded into their own field, so
            // KettoNum begins at 29.
            Reserved = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 8, encode);
            KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 29, 10, encode);
            DelKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);
            Bamei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 40, 36, encode);
            BameiKana = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 76, 40, encode);
            BameiEng = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 116, 80, encode);
            BirthYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 196, 4, encode);
            SexCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 200, 1, encode);
            HinsyuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 201, 1, encode);
            // The coded fields here are short: sex and breed take 1 byte each, coat colour takes
            // 2, and the import class takes 1.
            KeiroCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 202, 2, encode);
            HansyokuMochiKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 204, 1, encode);
            ImportYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 205, 4, encode);
            SanchiName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 209, 20, encode);
            // The sire and dam are stored as 10-byte breeding numbers. This is the same width as
            // HansyokuNum, the field that GetKeys reports, and not the blood registration number
            // held in KettoNum.
            HansyokuFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 229, 10, encode);
            HansyokuMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 239, 10, encode);

        }

        /// <summary>
        /// Returns a new one-element array; the literal must stay identical to the HansyokuNum
        /// field name.
        /// </summary>
        public static string[] GetKeys()
        {
            string[] keys = new string[] { "HansyokuNum" };
            return keys;
        }

    }
}
