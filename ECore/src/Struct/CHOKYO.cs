/*
 * Decodes one fixed-width record held in the shared static buffer ECoreBuffer.byteBuff into a
 * struct of string fields. SetData must be called after the buffer has been filled. It reads 42
 * back-to-back slices, starting at the offset the caller passes, and turns each slice into text
 * with ECoreEncode.Conv in the encoding the caller chooses. No value is parsed into a number or
 * date, so codes, dates and counts stay as the text Conv returns. GetKeys names the one field that
 * identifies a record.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// 調教師マスタ(CHOKYO)構造体
    /// </summary>
    public struct CHOKYO
    {
        /// <summary>レコード種別ID</summary>
        public string RecordSpec;

        /// <summary>データ区分</summary>
        public string DataKubun;

        /// <summary>データ作成年月日</summary>
        public string MakeDate;

        /// <summary>調教師コード</summary>
        public string ChokyosiCode;

        /// <summary>抹消区分</summary>
        public string DelKubun;

        /// <summary>免許交付年月日</summary>
        public string IssueDate;

        /// <summary>免許取消年月日</summary>
        public string DelDate;

        /// <summary>生年月日</summary>
        public string BirthDate;

        /// <summary>調教師名</summary>
        public string ChokyosiName;

        /// <summary>調教師名半角カナ</summary>
        public string ChokyosiNameKana;

        /// <summary>調教師名略称</summary>
        public string ChokyosiRyakusyo;

        /// <summary>調教師名欧字</summary>
        public string ChokyosiNameEng;

        /// <summary>性別コード</summary>
        public string SexCD;

        /// <summary>所属場コード</summary>
        public string TozaiCD;

        /// <summary>招待地</summary>
        public string Syotai;

        /// <summary>最近重賞勝利情報1・最近重賞競走ID</summary>
        public string SaikinJyusyo1SaikinJyusyoid;

        /// <summary>最近重賞勝利情報1・本題</summary>
        public string SaikinJyusyo1Hondai;

        /// <summary>最近重賞勝利情報1・競走名略称10文字</summary>
        public string SaikinJyusyo1Ryakusyo10;

        /// <summary>最近重賞勝利情報1・競走名略称6文字</summary>
        public string SaikinJyusyo1Ryakusyo6;

        /// <summary>最近重賞勝利情報1・競走名略称3文字</summary>
        public string SaikinJyusyo1Ryakusyo3;

        /// <summary>最近重賞勝利情報1・重賞競走クラスコード</summary>
        public string SaikinJyusyo1GradeCD;

        /// <summary>最近重賞勝利情報1・出走頭数</summary>
        public string SaikinJyusyo1SyussoTosu;

        /// <summary>最近重賞勝利情報1・血統登録番号</summary>
        public string SaikinJyusyo1KettoNum;

        /// <summary>最近重賞勝利情報1・馬名</summary>
        public string SaikinJyusyo1Bamei;

        /// <summary>最近重賞勝利情報2・最近重賞競走ID</summary>
        public string SaikinJyusyo2SaikinJyusyoid;

        /// <summary>最近重賞勝利情報2・本題</summary>
        public string SaikinJyusyo2Hondai;

        /// <summary>最近重賞勝利情報2・競走名略称10文字</summary>
        public string SaikinJyusyo2Ryakusyo10;

        /// <summary>最近重賞勝利情報2・競走名略称6文字</summary>
        public string SaikinJyusyo2Ryakusyo6;

        /// <summary>最近重賞勝利情報2・競走名略称3文字</summary>
        public string SaikinJyusyo2Ryakusyo3;

        /// <summary>最近重賞勝利情報2・重賞競走クラスコード</summary>
        public string SaikinJyusyo2GradeCD;

        /// <summary>最近重賞勝利情報2・出走頭数</summary>
        public string SaikinJyusyo2SyussoTosu;

        /// <summary>最近重賞勝利情報2・血統登録番号</summary>
        public string SaikinJyusyo2KettoNum;

        /// <summary>最近重賞勝利情報2・馬名</summary>
        public string SaikinJyusyo2Bamei;

        /// <summary>最近重賞勝利情報3・最近重賞競走ID</summary>
        public string SaikinJyusyo3SaikinJyusyoid;

        /// <summary>最近重賞勝利情報3・本題</summary>
        public string SaikinJyusyo3Hondai;

        /// <summary>最近重賞勝利情報3・競走名略称10文字</summary>
        public string SaikinJyusyo3Ryakusyo10;

        /// <summary>最近重賞勝利情報3・競走名略称6文字</summary>
        public string SaikinJyusyo3Ryakusyo6;

        /// <summary>最近重賞勝利情報3・競走名略称3文字</summary>
        public string SaikinJyusyo3Ryakusyo3;

        /// <summary>最近重賞勝利情報3・重賞競走クラスコード</summary>
        public string SaikinJyusyo3GradeCD;

        /// <summary>最近重賞勝利情報3・出走頭数</summary>
        public string SaikinJyusyo3SyussoTosu;

        /// <summary>最近重賞勝利情報3・血統登録番号</summary>
        public string SaikinJyusyo3KettoNum;

        /// <summary>最近重賞勝利情報3・馬名</summary>
        public string SaikinJyusyo3Bamei;

        /// <summary>
        /// Fills every field from positions start through start + 703 of ECoreBuffer.byteBuff, so
        /// the buffer must hold at least start + 704 positions. Each field's offset is the previous
        /// offset plus the previous width, so the slices leave no gaps. Because CHOKYO is a struct,
        /// the fields persist only if this is called on a variable the caller keeps; calling it on
        /// a copy fills the copy.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // The record opens with a two-position slice at start. Every width here and below is
            // the third argument to Conv; for example, MakeDate spans start + 3 through start +
            // 10.
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            // ChokyosiCode, five positions at start + 11, is the field that GetKeys reports as the
            // record key. Moving or resizing it changes the key value that callers use.
            ChokyosiCode = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 5, encode);
            DelKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 16, 1, encode);
            IssueDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 17, 8, encode);
            DelDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 8, encode);
            BirthDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 33, 8, encode);
            // The four name fields follow with widths of 34, 30, 8 and 80. The last of them ends
            // at start + 192, so SexCD begins at start + 193.
            ChokyosiName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 34, encode);
            ChokyosiNameKana = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 75, 30, encode);
            ChokyosiRyakusyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 105, 8, encode);
            ChokyosiNameEng = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 113, 80, encode);
            SexCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 193, 1, encode);
            TozaiCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 194, 1, encode);
            Syotai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 195, 20, encode);
            // From here, three groups of nine fields repeat with the same layout of 163 positions
            // each: 16 + 60 + 20 + 12 + 6 + 1 + 2 + 10 + 36. A field in group n sits at 215 + 163
            // × (n − 1) plus its offset inside the group. For example, Hondai is 16 into its
            // group, so group 2's Hondai is at 215 + 163 + 16 = 394.
            SaikinJyusyo1SaikinJyusyoid = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 215, 16, encode);
            SaikinJyusyo1Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 231, 60, encode);
            SaikinJyusyo1Ryakusyo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 291, 20, encode);
            SaikinJyusyo1Ryakusyo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 311, 12, encode);
            SaikinJyusyo1Ryakusyo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 323, 6, encode);
            SaikinJyusyo1GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 329, 1, encode);
            // SyussoTosu is read as two positions of text and left unparsed, so a caller that
            // compares or sums it must convert it itself.
            SaikinJyusyo1SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 330, 2, encode);
            SaikinJyusyo1KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 332, 10, encode);
            SaikinJyusyo1Bamei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 342, 36, encode);
            // The second group starts where the first ended, at 342 + 36 = 378. Its offsets are
            // the first group's offsets plus 163.
            SaikinJyusyo2SaikinJyusyoid = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 378, 16, encode);
            SaikinJyusyo2Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 394, 60, encode);
            SaikinJyusyo2Ryakusyo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 454, 20, encode);
            SaikinJyusyo2Ryakusyo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 474, 12, encode);
            SaikinJyusyo2Ryakusyo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 486, 6, encode);
            SaikinJyusyo2GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 492, 1, encode);
            SaikinJyusyo2SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 493, 2, encode);
            SaikinJyusyo2KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 495, 10, encode);
            SaikinJyusyo2Bamei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 505, 36, encode);
            // The third group starts at 378 + 163 = 541, and its offsets are the first group's
            // offsets plus 326.
            SaikinJyusyo3SaikinJyusyoid = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 541, 16, encode);
            SaikinJyusyo3Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 557, 60, encode);
            SaikinJyusyo3Ryakusyo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 617, 20, encode);
            SaikinJyusyo3Ryakusyo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 637, 12, encode);
            SaikinJyusyo3Ryakusyo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 649, 6, encode);
            SaikinJyusyo3GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 655, 1, encode);
            SaikinJyusyo3SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 656, 2, encode);
            SaikinJyusyo3KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 658, 10, encode);
            // The last slice ends at start + 668 + 36 − 1 = start + 703, the final position this
            // method reads. Any field added after it must start at start + 704.
            SaikinJyusyo3Bamei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 668, 36, encode);
        }

        /// <summary>キー情報を取得</summary>
        public static string[] GetKeys() => new[] { "ChokyosiCode" };
    }
}
