/*
 * Decodes one fixed-width record into string fields and reports which field forms its key. SetData
 * reads every field from the shared static buffer Util.ECoreBuffer.byteBuff, taking each one at a
 * fixed byte offset from the caller's start position and converting it with the caller's encoding.
 * The record spans 1015 bytes from start, so the buffer must already hold the record before
 * SetData runs. No field is parsed into a number or date; dates, codes and counts all stay as
 * text. GetKeys names the key field by its member name rather than its value.
 */
namespace ECore.Struct
{
    /// <summary>
    /// Each field matches one slice of the record. Fields are declared in the same order as their
    /// byte positions, so each field's offset is the previous offset plus the previous length.
    /// </summary>
    public struct KISYU
    {
        /// <summary>
        /// The first slice is 2 bytes at offset 0. DataKubun follows at offset 2 and MakeDate at
        /// offset 3.
        /// </summary>
        public string RecordSpec;
        public string DataKubun;
        public string MakeDate;
        public string KisyuCode;
        public string DelKubun;
        public string IssueDate;
        public string DelDate;
        public string BirthDate;
        public string KisyuName;
        public string Reserved;
        public string KisyuNameKana;
        public string KisyuRyakusyo;
        public string KisyuNameEng;
        public string SexCD;
        public string SikakuCD;
        public string MinaraiCD;
        public string TozaiCD;
        public string Syotai;
        public string ChokyosiCode;
        public string ChokyosiRyakusyo;
        /// <summary>
        /// The first HatuKiJyo group is six fields covering offsets 264 to 330, which is 67 bytes
        /// (16+2+10+36+2+1). The second group repeats the same layout 67 bytes later, starting at
        /// 331.
        /// </summary>
        public string HatuKiJyo1Hatukijyoid;
        public string HatuKiJyo1SyussoTosu;
        public string HatuKiJyo1KettoNum;
        public string HatuKiJyo1Bamei;
        public string HatuKiJyo1KakuteiJyuni;
        public string HatuKiJyo1IJyoCD;
        public string HatuKiJyo2Hatukijyoid;
        public string HatuKiJyo2SyussoTosu;
        public string HatuKiJyo2KettoNum;
        public string HatuKiJyo2Bamei;
        public string HatuKiJyo2KakuteiJyuni;
        public string HatuKiJyo2IJyoCD;
        /// <summary>
        /// Each HatuSyori group has four fields totalling 64 bytes (16+2+10+36). The first starts
        /// at 398 and the second at 462, with no KakuteiJyuni or IJyoCD slice, unlike the HatuKiJyo
        /// groups.
        /// </summary>
        public string HatuSyori1Hatusyoriid;
        public string HatuSyori1SyussoTosu;
        public string HatuSyori1KettoNum;
        public string HatuSyori1Bamei;
        public string HatuSyori2Hatusyoriid;
        public string HatuSyori2SyussoTosu;
        public string HatuSyori2KettoNum;
        public string HatuSyori2Bamei;
        /// <summary>
        /// Each SaikinJyusyo group is nine fields totalling 163 bytes (16+60+20+12+6+1+2+10+36).
        /// The three groups start at 526, 689 and 852.
        /// </summary>
        public string SaikinJyusyo1SaikinJyusyoid;
        public string SaikinJyusyo1Hondai;
        public string SaikinJyusyo1Ryakusyo10;
        public string SaikinJyusyo1Ryakusyo6;
        public string SaikinJyusyo1Ryakusyo3;
        public string SaikinJyusyo1GradeCD;
        public string SaikinJyusyo1SyussoTosu;
        public string SaikinJyusyo1KettoNum;
        public string SaikinJyusyo1Bamei;
        public string SaikinJyusyo2SaikinJyusyoid;
        public string SaikinJyusyo2Hondai;
        public string SaikinJyusyo2Ryakusyo10;
        public string SaikinJyusyo2Ryakusyo6;
        public string SaikinJyusyo2Ryakusyo3;
        public string SaikinJyusyo2GradeCD;
        public string SaikinJyusyo2SyussoTosu;
        public string SaikinJyusyo2KettoNum;
        public string SaikinJyusyo2Bamei;
        public string SaikinJyusyo3SaikinJyusyoid;
        public string SaikinJyusyo3Hondai;
        public string SaikinJyusyo3Ryakusyo10;
        public string SaikinJyusyo3Ryakusyo6;
        public string SaikinJyusyo3Ryakusyo3;
        public string SaikinJyusyo3GradeCD;
        public string SaikinJyusyo3SyussoTosu;
        public string SaikinJyusyo3KettoNum;
        public string SaikinJyusyo3Bamei;
        /// <summary>
        /// Fills this instance's fields in place from the static buffer rather than from a
        /// parameter, so the caller must load Util.ECoreBuffer.byteBuff before calling, and start
        /// must point at the record's first byte. Offsets are hard-coded. Changing one field's
        /// length means shifting every later offset, or later fields will read the wrong bytes.
        /// </summary>
        internal void SetData(int start, Code.EnumEncode encode)
        {
            // Every call passes the same buffer by reference with an absolute position (start plus
            // a constant) and a byte length. The encode argument is forwarded unchanged, so all
            // fields of one record share one encoding.
            RecordSpec = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 3, 8, encode);
            // Worked offset: MakeDate starts at 3 and is 8 bytes long, so KisyuCode begins at 3 +
            // 8 = 11 and runs for 5 bytes to 15. DelKubun then follows at 16.
            KisyuCode = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 11, 5, encode);
            DelKubun = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 16, 1, encode);
            IssueDate = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 17, 8, encode);
            DelDate = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 25, 8, encode);
            BirthDate = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 33, 8, encode);
            KisyuName = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 41, 34, encode);
            // This 34-byte slice is decoded like the named fields even though nothing here uses
            // it. Skipping it would still require KisyuNameKana to stay at offset 109.
            Reserved = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 75, 34, encode);
            KisyuNameKana = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 109, 30, encode);
            KisyuRyakusyo = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 139, 8, encode);
            // This is the longest single slice, at 80 bytes. It ends at 226, so SexCD takes the
            // next byte, 227.
            KisyuNameEng = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 147, 80, encode);
            SexCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 227, 1, encode);
            SikakuCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 228, 1, encode);
            MinaraiCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 229, 1, encode);
            TozaiCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 230, 1, encode);
            Syotai = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 231, 20, encode);
            ChokyosiCode = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 251, 5, encode);
            ChokyosiRyakusyo = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 256, 8, encode);
            // Trace of the first group: an id of 16 bytes at 264, a count of 2 at 280, a number of
            // 10 at 282, a name of 36 at 292, a 2-byte slice at 328 and a 1-byte slice at 330.
            HatuKiJyo1Hatukijyoid = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 264, 16, encode);
            HatuKiJyo1SyussoTosu = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 280, 2, encode);
            HatuKiJyo1KettoNum = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 282, 10, encode);
            HatuKiJyo1Bamei = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 292, 36, encode);
            HatuKiJyo1KakuteiJyuni = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 328, 2, encode);
            HatuKiJyo1IJyoCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 330, 1, encode);
            // This is 331, which is 264 + 67, the size of one full HatuKiJyo group.
            HatuKiJyo2Hatukijyoid = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 331, 16, encode);
            HatuKiJyo2SyussoTosu = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 347, 2, encode);
            HatuKiJyo2KettoNum = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 349, 10, encode);
            HatuKiJyo2Bamei = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 359, 36, encode);
            HatuKiJyo2KakuteiJyuni = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 395, 2, encode);
            HatuKiJyo2IJyoCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 397, 1, encode);
            // The HatuSyori data begins right after the second HatuKiJyo group, whose last byte is
            // at 397.
            HatuSyori1Hatusyoriid = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 398, 16, encode);
            HatuSyori1SyussoTosu = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 414, 2, encode);
            HatuSyori1KettoNum = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 416, 10, encode);
            HatuSyori1Bamei = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 426, 36, encode);
            HatuSyori2Hatusyoriid = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 462, 16, encode);
            HatuSyori2SyussoTosu = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 478, 2, encode);
            HatuSyori2KettoNum = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 480, 10, encode);
            HatuSyori2Bamei = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 490, 36, encode);
            // The first SaikinJyusyo group begins at 526, right after the HatuSyori2Bamei slice
            // (490 + 36).
            SaikinJyusyo1SaikinJyusyoid = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 526, 16, encode);
            SaikinJyusyo1Hondai = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 542, 60, encode);
            SaikinJyusyo1Ryakusyo10 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 602, 20, encode);
            SaikinJyusyo1Ryakusyo6 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 622, 12, encode);
            SaikinJyusyo1Ryakusyo3 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 634, 6, encode);
            SaikinJyusyo1GradeCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 640, 1, encode);
            SaikinJyusyo1SyussoTosu = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 641, 2, encode);
            SaikinJyusyo1KettoNum = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 643, 10, encode);
            SaikinJyusyo1Bamei = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 653, 36, encode);
            // This is 526 + 163, the size of one SaikinJyusyo group.
            SaikinJyusyo2SaikinJyusyoid = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 689, 16, encode);
            SaikinJyusyo2Hondai = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 705, 60, encode);
            SaikinJyusyo2Ryakusyo10 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 765, 20, encode);
            SaikinJyusyo2Ryakusyo6 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 785, 12, encode);
            SaikinJyusyo2Ryakusyo3 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 797, 6, encode);
            SaikinJyusyo2GradeCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 803, 1, encode);
            SaikinJyusyo2SyussoTosu = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 804, 2, encode);
            SaikinJyusyo2KettoNum = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 806, 10, encode);
            SaikinJyusyo2Bamei = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 816, 36, encode);
            // This is 689 + 163 = 852, the start of the third and final group.
            SaikinJyusyo3SaikinJyusyoid = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 852, 16, encode);
            SaikinJyusyo3Hondai = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 868, 60, encode);
            SaikinJyusyo3Ryakusyo10 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 928, 20, encode);
            SaikinJyusyo3Ryakusyo6 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 948, 12, encode);
            SaikinJyusyo3Ryakusyo3 = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 960, 6, encode);
            SaikinJyusyo3GradeCD = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 966, 1, encode);
            SaikinJyusyo3SyussoTosu = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 967, 2, encode);
            SaikinJyusyo3KettoNum = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 969, 10, encode);
            // This is the last slice of the record: 979 + 36 = 1015, so the record covers bytes
            // start through start + 1014.
            SaikinJyusyo3Bamei = Util.ECoreEncode.Conv(ref Util.ECoreBuffer.byteBuff, start + 979, 36, encode);
        }
        /// <summary>
        /// 主キーのメンバにアクセスする為の文字配列を作成する関数を定義する
        /// </summary>
        /// <returns>Key文字配列</returns>
        public static string[] GetKeys()
        {
            // Returns member names, not values, so the string must match the field name exactly.
            // Renaming KisyuCode without updating this literal would break any lookup by this
            // name. The array initializer builds a new array on every call, so a caller that
            // changes it does not affect later callers.
            string[] key = { "KisyuCode" };
            return key;
        }
    }
}
