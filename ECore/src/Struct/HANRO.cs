/*
 * Decodes one fixed-width slope-training record of 58 bytes from the shared buffer
 * ECoreBuffer.byteBuff into string fields, and lists the fields that together identify it. SetData
 * must be called after the record's bytes are in the buffer, with start pointing at the record's
 * first byte; GetKeys is static.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    ///<summary>
    /// HANRO
    /// (坂路調教データ)
    ///<summary>
    public struct HANRO
    {
        ///<summary>レコード種別ID (20)</summary>
        public string RecordSpec;
        ///<summary>データ区分 (1:初期値)</summary>
        public string DataKubun;
        ///<summary>データ作成年月日 (1989年3月9日ならば 「19890309」)</summary>
        public string MakeDate;
        ///<summary>トレセン区分 (0:美浦 , 1:栗東)</summary>
        public string TresenKubun;
        ///<summary>調教年月日</summary>
        public string ChokyoDate;
        ///<summary>調教時刻</summary>
        public string ChokyoTime;
        ///<summary>血統登録番号</summary>
        public string KettoNum;
        ///<summary>4ハロン(800m)－3ハロン(600m)のタイム</summary>
        public string HaronTime4;
        ///<summary>ラップタイム 4ハロン目(800m - 600m)の速度</summary>
        public string LapTime4;
        ///<summary>3ハロン(600m)－2ハロン(400m)のタイム</summary>
        public string HaronTime3;
        ///<summary>ラップタイム 3ハロン目(600m - 400m)の速度</summary>
        public string LapTime3;
        ///<summary>2ハロン(400m)－1ハロン(200m)のタイム</summary>
        public string HaronTime2;
        ///<summary>ラップタイム 2ハロン目(400m - 200m)の速度</summary>
        public string LapTime2;
        ///<summary>ラップタイム 最終1ハロン目(200m)の速度</summary>
        public string LapTime1;

        /// <summary>
        /// Each field starts where the previous one ended. With start = 0, the blood registration
        /// number takes bytes 24 to 33 and LapTime1 ends at byte 57. All conversions use the same
        /// encode value and stay as strings.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            TresenKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 1, encode);
            ChokyoDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 12, 8, encode);
            ChokyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 20, 4, encode);
            KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 24, 10, encode);
            // From here on, fields alternate between a 4-byte time and a 3-byte lap, seven bytes
            // per pair (34, 41, 48). The final 3-byte LapTime1 at 55 has no 4-byte partner before
            // it.
            HaronTime4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34, 4, encode);
            LapTime4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 38, 3, encode);
            HaronTime3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 4, encode);
            LapTime3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 45, 3, encode);
            HaronTime2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 48, 4, encode);
            LapTime2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 52, 3, encode);
            LapTime1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 55, 3, encode);
		}

        public static string[] GetKeys()
        {
            // The key is composite: all four strings together identify one record, and each must
            // match its field name exactly.
            string[] keys = new string[] { "TresenKubun", "ChokyoDate", "ChokyoTime", "KettoNum" };
            return keys;
        }
        
    }
}
