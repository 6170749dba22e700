/*
 * Parses a schedule record for one meeting day from the shared buffer ECoreBuffer.byteBuff into
 * string fields. The record is a 26-byte header giving year, date, course, meeting, day and a
 * weekday code, followed by three identical 118-byte blocks, the Jyusyo1, Jyusyo2 and Jyusyo3
 * field sets. SetData cuts each slice at a fixed offset from start and must run while the buffer
 * still holds this record. GetKeys names the header fields that identify it.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// 開催スケジュール
    /// </summary>
    public struct SCHEDULE
    {
        /// <summary>
        /// データ種別
        /// </summary>
        public string RecordSpec;
        /// <summary>
        /// レコード識別区分
        /// </summary>
        public string DataKubun;
        /// <summary>
        /// データ作成日時
        /// </summary>
        public string MakeDate;
        /// <summary>
        /// 開催年
        /// </summary>
        public string Year;
        /// <summary>
        /// 開催月日
        /// </summary>
        public string MonthDay;
        /// <summary>
        /// 競馬場コード
        /// </summary>
        public string JyoCD;
        /// <summary>
        /// 回次
        /// </summary>
        public string Kaiji;
        /// <summary>
        /// 日次
        /// </summary>
        public string Nichiji;
        /// <summary>
        /// 曜日コード
        /// </summary>
        public string YoubiCD;
        /// <summary>
        /// 重賞名特殊文字有無区分（１）
        /// </summary>
        public string Jyusyo1TokuNum;
        /// <summary>
        /// 重賞名本題（１）
        /// </summary>
        public string Jyusyo1Hondai;
        /// <summary>
        /// 重賞名略名１０文字（１）
        /// </summary>
        public string Jyusyo1Ryakusyo10;
        /// <summary>
        /// 重賞名略名６文字（１）
        /// </summary>
        public string Jyusyo1Ryakusyo6;
        /// <summary>
        /// 重賞名略名３文字（１）
        /// </summary>
        public string Jyusyo1Ryakusyo3;
        /// <summary>
        /// 重賞回次（第１回）
        /// </summary>
        public string Jyusyo1Nkai;
        /// <summary>
        /// 重賞グレードコード（Ａ）
        /// </summary>
        public string Jyusyo1GradeCD;
        /// <summary>
        /// 重賞種別コード（ハンデ）
        /// </summary>
        public string Jyusyo1SyubetuCD;
        /// <summary>
        /// 重賞記号コード（牡・牝）
        /// </summary>
        public string Jyusyo1KigoCD;
        /// <summary>
        /// 重賞条件コード（３歳）
        /// </summary>
        public string Jyusyo1JyuryoCD;
        /// <summary>
        /// 距離（１２００ｍ）
        /// </summary>
        public string Jyusyo1Kyori;
        /// <summary>
        /// トラックコード
        /// </summary>
        public string Jyusyo1TrackCD;
        /// <summary>
        /// 重賞名特殊文字有無区分（２）
        /// </summary>
        public string Jyusyo2TokuNum;
        /// <summary>
        /// 重賞名本題（２）
        /// </summary>
        public string Jyusyo2Hondai;
        /// <summary>
        /// 重賞名略名１０文字（２）
        /// </summary>
        public string Jyusyo2Ryakusyo10;
        /// <summary>
        /// 重賞名略名６文字（２）
        /// </summary>
        public string Jyusyo2Ryakusyo6;
        /// <summary>
        /// 重賞名略名３文字（２）
        /// </summary>
        public string Jyusyo2Ryakusyo3;
        /// <summary>
        /// 重賞回次（第１回）
        /// </summary>
        public string Jyusyo2Nkai;
        /// <summary>
        /// 重賞グレードコード（Ａ）
        /// </summary>
        public string Jyusyo2GradeCD;
        /// <summary>
        /// 重賞種別コード（ハンデ）
        /// </summary>
        public string Jyusyo2SyubetuCD;
        /// <summary>
        /// 重賞記号コード（牡・牝）
        /// </summary>
        public string Jyusyo2KigoCD;
        /// <summary>
        /// 重賞条件コード（３歳）
        /// </summary>
        public string Jyusyo2JyuryoCD;
        /// <summary>
        /// 距離（１２００ｍ）
        /// </summary>
        public string Jyusyo2Kyori;
        /// <summary>
        /// トラックコード
        /// </summary>
        public string Jyusyo2TrackCD;
        /// <summary>
        /// 重賞名特殊文字有無区分（３）
        /// </summary>
        public string Jyusyo3TokuNum;
        /// <summary>
        /// 重賞名本題（３）
        /// </summary>
        public string Jyusyo3Hondai;
        /// <summary>
        /// 重賞名略名１０文字（３）
        /// </summary>
        public string Jyusyo3Ryakusyo10;
        /// <summary>
        /// 重賞名略名６文字（３）
        /// </summary>
        public string Jyusyo3Ryakusyo6;
        /// <summary>
        /// 重賞名略名３文字（３）
        /// </summary>
        public string Jyusyo3Ryakusyo3;
        /// <summary>
        /// 重賞回次（第１回）
        /// </summary>
        public string Jyusyo3Nkai;
        /// <summary>
        /// 重賞グレードコード（Ａ）
        /// </summary>
        public string Jyusyo3GradeCD;
        /// <summary>
        /// 重賞種別コード（ハンデ）
        /// </summary>
        public string Jyusyo3SyubetuCD;
        /// <summary>
        /// 重賞記号コード（牡・牝）
        /// </summary>
        public string Jyusyo3KigoCD;
        /// <summary>
        /// 重賞条件コード（３歳）
        /// </summary>
        public string Jyusyo3JyuryoCD;
        /// <summary>
        /// 距離（１２００ｍ）
        /// </summary>
        public string Jyusyo3Kyori;
        /// <summary>
        /// トラックコード
        /// </summary>
        public string Jyusyo3TrackCD;

        /// <summary>
        /// Block k (1 to 3) starts at start + 26 + 118 × (k − 1), giving 26, 144 and 262. Inside a
        /// block the widths are 4, 60, 20, 12, 6, 3, 1, 2, 3, 1, 4 and 2, which sum to 118. So
        /// Hondai is at +4, Ryakusyo10 at +64, Nkai at +102, Kyori at +112 and TrackCD at +116. For
        /// block 2, Kyori lands at 144 + 112 = 256, as read below.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // The slices up to Nichiji match the race records in this namespace, but there is no
            // RaceNum. The 1-byte YoubiCD takes offset 25 instead, and the first block starts
            // right after it at 26.
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);

            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);

            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);

            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);

            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);

            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);

            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);

            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);

            YoubiCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 1, encode);

            // Block 1 begins at start + 26 with the 4-byte TokuNum slice. The block's last slice,
            // TrackCD at 26 + 116 = 142, ends at 144, where block 2 begins.
            Jyusyo1TokuNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 26, 4, encode);

            // Hondai is the widest slice in the record at 60 bytes. Text fields and codes alike
            // are kept as converted strings, and nothing is trimmed in this method.
            Jyusyo1Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 30, 60, encode);

            // The short-name widths 20, 12 and 6 are twice the 10, 6 and 3 in the field names. The
            // three slices run end to end from 90 to 128.
            Jyusyo1Ryakusyo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 90, 20, encode);

            Jyusyo1Ryakusyo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 110, 12, encode);

            Jyusyo1Ryakusyo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 122, 6, encode);

            // Nkai sits at block offset +102, here 26 + 102 = 128, and is 3 bytes wide. It is
            // followed by one-byte GradeCD at 131, two-byte SyubetuCD at 132 and three-byte KigoCD
            // at 134.
            Jyusyo1Nkai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 128, 3, encode);

            Jyusyo1GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 131, 1, encode);

            Jyusyo1SyubetuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 132, 2, encode);

            Jyusyo1KigoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 134, 3, encode);

            Jyusyo1JyuryoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 137, 1, encode);

            // Kyori (4 bytes at 138) and TrackCD (2 bytes at 142) close block 1.
            Jyusyo1Kyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 138, 4, encode);

            Jyusyo1TrackCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 142, 2, encode);

            // Block 2 starts at 26 + 118 = 144. Every offset here is its block 1 counterpart plus
            // 118; for example, Hondai is at 30 + 118 = 148.
            Jyusyo2TokuNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 144, 4, encode);

            Jyusyo2Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 148, 60, encode);

            Jyusyo2Ryakusyo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 208, 20, encode);

            Jyusyo2Ryakusyo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 228, 12, encode);

            Jyusyo2Ryakusyo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 240, 6, encode);

            Jyusyo2Nkai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 246, 3, encode);

            Jyusyo2GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 249, 1, encode);

            Jyusyo2SyubetuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 250, 2, encode);

            Jyusyo2KigoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 252, 3, encode);

            Jyusyo2JyuryoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 255, 1, encode);

            Jyusyo2Kyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 256, 4, encode);

            Jyusyo2TrackCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 260, 2, encode);

            // Block 3 starts at 144 + 118 = 262. Every offset here is 236 past its block 1
            // counterpart; for example, Hondai is at 30 + 236 = 266.
            Jyusyo3TokuNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 262, 4, encode);

            Jyusyo3Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 266, 60, encode);

            Jyusyo3Ryakusyo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 326, 20, encode);

            Jyusyo3Ryakusyo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 346, 12, encode);

            Jyusyo3Ryakusyo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 358, 6, encode);

            Jyusyo3Nkai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 364, 3, encode);

            Jyusyo3GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 367, 1, encode);

            Jyusyo3SyubetuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 368, 2, encode);

            Jyusyo3KigoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 370, 3, encode);

            Jyusyo3JyuryoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 373, 1, encode);

            Jyusyo3Kyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 374, 4, encode);

            // Block 3's TrackCD, at 262 + 116 = 378, is the last slice. It ends at start + 380,
            // the furthest point read.
            Jyusyo3TrackCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 378, 2, encode);
        }
        /// <summary>
        /// 変換関数用、一意なキーを返す
        /// </summary>
        /// <returns></returns>
        public static string[] GetKeys()
        {
            // MonthDay is part of this key, and RaceNum is absent because this struct has no such
            // field. The names match the fields above exactly, and a new array is returned on each
            // call.
            return new string[] { "Year", "MonthDay", "JyoCD", "Kaiji", "Nichiji" };
        }
    }
}
