/*
 * Fills a course-change record from the shared buffer ECoreBuffer.byteBuff and names the fields
 * that identify one record. SetData cuts fixed-width slices at offsets counted from a
 * caller-supplied start and stores each converted slice as a string field. Because it reads the
 * static buffer directly, it must run while that buffer still holds this record. GetKeys is static
 * and needs no instance.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// ｺｰｽ変更
    /// </summary>
    public struct COURSE_CHANGE
    {
        /// <summary>データ種別 </summary>
        public string RecordSpec;
        /// <summary>レコード識別区分 </summary>
        public string DataKubun;
        /// <summary>データ作成日時  </summary>
        public string MakeDate;
        /// <summary>開催年 </summary>
        public string Year;
        /// <summary>開催月日</summary>
        public string MonthDay;
        /// <summary>競馬場コード </summary>
        public string JyoCD;
        /// <summary>回次</summary>
        public string Kaiji;
        /// <summary>日次</summary>
        public string Nichiji;
        /// <summary>レース番号 </summary>
        public string RaceNum;
        /// <summary>発表日時  </summary>
        public string HappyoTime;
        /// <summary>変更後距離 </summary>
        public string AtoKyori;
        /// <summary>変更後トラックコード </summary>
        public string AtoTruckCD;
        /// <summary>変更前距離 </summary>
        public string MaeKyori;
        /// <summary>変更前トラックコード  </summary>
        public string MaeTruckCD;
        /// <summary>事由コード  </summary>
        public string JiyuCD;

        /// <summary>
        /// Each offset is the previous offset plus the previous width, so the slices touch with no
        /// gaps. For example, AtoKyori takes 4 bytes at start + 35 and AtoTruckCD follows at 35 + 4
        /// = 39. JiyuCD, the last slice, is one byte at start + 47, so the record spans 48 bytes
        /// from start. Changing any width means moving every later offset by hand.
        /// </summary>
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

            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);

            HappyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 8, encode);

            AtoKyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 35, 4, encode);

            AtoTruckCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 2, encode);

            MaeKyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 4, encode);

            MaeTruckCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 45, 2, encode);

            JiyuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 47, 1, encode);
        }
        /// <summary>
        /// 変換関数用、一意なキーを返す
        /// </summary>
        /// <returns></returns>
        public static string[] GetKeys()
        {
            // HappyoTime is part of this key and MonthDay is not, so two records for the same race
            // with different HappyoTime values stay distinct. The strings match the field names
            // above exactly, and a new array is built on each call, so a caller may change it
            // freely.
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "HappyoTime" };
        }

    }
}
