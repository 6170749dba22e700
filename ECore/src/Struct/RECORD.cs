/*
 * Decodes one fixed-width course-record record of 499 bytes from the shared buffer
 * ECoreBuffer.byteBuff into string fields, and lists the fields that make up its key. The record
 * has three parts: an 11-byte common header, a race and record description that runs to byte 108,
 * and three identical 130-byte blocks, one per record-setting horse. The caller fills the buffer
 * and then calls SetData with the record's start offset. Every slice goes through ECoreEncode.Conv
 * with the single encoding passed in.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    ///<summary>
    /// RECORD
    /// (成績データ)
    ///<summary>
    public struct RECORD
    {
        ///<summary>レコード種別ID (1:共通レコード)</summary>
        public string RecordSpec;
        ///<summary>データ区分 (1:初期値)</summary>
        public string DataKubun;
        ///<summary>データ作成年月日 (1989年3月9日ならば 「19890309」)</summary>
        public string MakeDate;
        ///<summary>データ情報区分</summary>
        public string RecInfoKubun;
        ///<summary>年</summary>
        public string Year;
        ///<summary>月日</summary>
        public string MonthDay;
        ///<summary>場コード</summary>
        public string JyoCD;
        ///<summary>回次</summary>
        public string Kaiji;
        ///<summary>日次</summary>
        public string Nichiji;
        ///<summary>レース番号</summary>
        public string RaceNum;
        ///<summary>特別競走番号</summary>
        public string TokuNum;
        ///<summary>競走名本題</summary>
        public string Hondai;
        ///<summary>グレードコード</summary>
        public string GradeCD;
        ///<summary>競走種別コード</summary>
        public string SyubetuCD;
        ///<summary>距離</summary>
        public string Kyori;
        ///<summary>トラックコード</summary>
        public string TrackCD;
        ///<summary>レコード区分 (1:世界、2:日本、3:NAR)</summary>
        public string RecKubun;
        ///<summary>レコードタイム</summary>
        public string RecTime;
        ///<summary>天候コード</summary>
        public string TenkoCD;
        ///<summary>芝馬場状態コード</summary>
        public string SibaBabaCD;
        ///<summary>ダート馬場状態コード</summary>
        public string DirtBabaCD;
        ///<summary>成績1_レコード更新馬_血統登録番号</summary>
        public string RecUmaKettoNum1;
        ///<summary>成績1_レコード更新馬_馬名</summary>
        public string RecUmaBamei1;
        ///<summary>成績1_レコード更新馬_馬記号コード</summary>
        public string RecUmaUmaKigoCD1;
        ///<summary>成績1_レコード更新馬_馬性別コード</summary>
        public string RecUmaSexCD1;
        ///<summary>成績1_レコード更新馬_調教師コード</summary>
        public string RecUmaChokyosiCode1;
        ///<summary>成績1_レコード更新馬_調教師名</summary>
        public string RecUmaChokyosiName1;
        ///<summary>成績1_レコード更新馬_負担重量</summary>
        public string RecUmaFutan1;
        ///<summary>成績1_レコード更新馬_騎手コード</summary>
        public string RecUmaKisyuCode1;
        ///<summary>成績1_レコード更新馬_騎手名</summary>
        public string RecUmaKisyuName1;
        ///<summary>成績2_レコード更新馬_血統登録番号</summary>
        public string RecUmaKettoNum2;
        ///<summary>成績2_レコード更新馬_馬名</summary>
        public string RecUmaBamei2;
        ///<summary>成績2_レコード更新馬_馬記号コード</summary>
        public string RecUmaUmaKigoCD2;
        ///<summary>成績2_レコード更新馬_馬性別コード</summary>
        public string RecUmaSexCD2;
        ///<summary>成績2_レコード更新馬_調教師コード</summary>
        public string RecUmaChokyosiCode2;
        ///<summary>成績2_レコード更新馬_調教師名</summary>
        public string RecUmaChokyosiName2;
        ///<summary>成績2_レコード更新馬_負担重量</summary>
        public string RecUmaFutan2;
        ///<summary>成績2_レコード更新馬_騎手コード</summary>
        public string RecUmaKisyuCode2;
        ///<summary>成績2_レコード更新馬_騎手名</summary>
        public string RecUmaKisyuName2;
        ///<summary>成績3_レコード更新馬_血統登録番号</summary>
        public string RecUmaKettoNum3;
        ///<summary>成績3_レコード更新馬_馬名</summary>
        public string RecUmaBamei3;
        ///<summary>成績3_レコード更新馬_馬記号コード</summary>
        public string RecUmaUmaKigoCD3;
        ///<summary>成績3_レコード更新馬_馬性別コード</summary>
        public string RecUmaSexCD3;
        ///<summary>成績3_レコード更新馬_調教師コード</summary>
        public string RecUmaChokyosiCode3;
        ///<summary>成績3_レコード更新馬_調教師名</summary>
        public string RecUmaChokyosiName3;
        ///<summary>成績3_レコード更新馬_負担重量</summary>
        public string RecUmaFutan3;
        ///<summary>成績3_レコード更新馬_騎手コード</summary>
        public string RecUmaKisyuCode3;
        ///<summary>成績3_レコード更新馬_騎手名</summary>
        public string RecUmaKisyuName3;

        /// <summary>
        /// Reads 499 contiguous bytes from start, where each offset is the previous offset plus the
        /// previous length. With start = 0, the race title occupies bytes 32 to 91 and
        /// RecUmaKisyuName3 ends at byte 498. As with any struct, only the instance this is called
        /// on is updated.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            // The 1-byte info class is decoded separately from DataKubun and is the first field
            // listed in GetKeys.
            RecInfoKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 1, encode);
            // Year and MonthDay are split into 4 bytes each rather than one 8-byte date.
            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 12, 4, encode);
            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 16, 4, encode);
            // The course, meeting, day and race number are 2 bytes each (offsets 20, 22, 24, 26),
            // followed by a 4-byte special-race number.
            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 20, 2, encode);
            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 22, 2, encode);
            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 24, 2, encode);
            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 26, 2, encode);
            TokuNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28, 4, encode);
            // The 60-byte race title spans bytes 32 to 91 and is not part of the key.
            Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 32, 60, encode);
            GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 92, 1, encode);
            SyubetuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 93, 2, encode);
            // The distance is kept as 4-byte text; no numeric conversion happens here.
            Kyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 95, 4, encode);
            TrackCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 99, 2, encode);
            RecKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 101, 1, encode);
            // The record time is a 4-byte field decoded as text, next to the 1-byte record class
            // at 101.
            RecTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 102, 4, encode);
            // The weather code and the two going codes, turf and dirt, are 1 byte each at 106 to
            // 108, closing the race part at byte 108.
            TenkoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 106, 1, encode);
            SibaBabaCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 107, 1, encode);
            DirtBabaCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 108, 1, encode);
            // Horse block 1 starts at 109. Each block is 10 + 36 + 2 + 1 + 5 + 34 + 3 + 5 + 34 =
            // 130 bytes, so block n starts at 109 + 130 × (n − 1).
            RecUmaKettoNum1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 109, 10, encode);
            RecUmaBamei1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 119, 36, encode);
            RecUmaUmaKigoCD1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 155, 2, encode);
            RecUmaSexCD1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 157, 1, encode);
            RecUmaChokyosiCode1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 158, 5, encode);
            RecUmaChokyosiName1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 163, 34, encode);
            // The weight carried is a 3-byte field between the trainer name and the jockey code,
            // matching its position in every block.
            RecUmaFutan1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 197, 3, encode);
            RecUmaKisyuCode1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 200, 5, encode);
            RecUmaKisyuName1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 205, 34, encode);
            // Horse block 2 starts at 239 = 109 + 130. Every offset in this block is its block-1
            // counterpart plus 130; for example, the name moves from 119 to 249.
            RecUmaKettoNum2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 239, 10, encode);
            RecUmaBamei2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 249, 36, encode);
            RecUmaUmaKigoCD2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 285, 2, encode);
            RecUmaSexCD2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 287, 1, encode);
            RecUmaChokyosiCode2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 288, 5, encode);
            RecUmaChokyosiName2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 293, 34, encode);
            RecUmaFutan2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 327, 3, encode);
            RecUmaKisyuCode2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 330, 5, encode);
            RecUmaKisyuName2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 335, 34, encode);
            // Horse block 3 starts at 369 = 109 + 260, and its offsets are the block-1 offsets
            // plus 260.
            RecUmaKettoNum3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 369, 10, encode);
            RecUmaBamei3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 379, 36, encode);
            RecUmaUmaKigoCD3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 415, 2, encode);
            RecUmaSexCD3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 417, 1, encode);
            RecUmaChokyosiCode3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 418, 5, encode);
            RecUmaChokyosiName3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 423, 34, encode);
            RecUmaFutan3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 457, 3, encode);
            RecUmaKisyuCode3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 460, 5, encode);
            // The final 34-byte jockey name at 465 ends the record at byte 498.
            RecUmaKisyuName3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 465, 34, encode);

		}


        /// <summary>
        /// The key is a 10-field composite that includes the info class, race identifiers, race
        /// type, distance and track code. Every string must match a field name exactly.
        /// </summary>
        public static string[] GetKeys()
        {
            string[] keys = new string[] { "RecInfoKubun", "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "TokuNum", "SyubetuCD", "Kyori", "TrackCD" };
            return keys;
        }
        
    }
}
