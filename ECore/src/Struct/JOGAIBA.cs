/*
 * Holds one fixed-width record read from the shared ECoreBuffer.byteBuff and names the columns
 * that identify it. SetData reads each field at start plus a fixed offset, each offset being the
 * previous offset plus the previous width, so the record spans 78 bytes from start. GetKeys
 * returns the race fields from Year to RaceNum together with KettoNum and ShutsubaTohyoJun.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>競走馬除外情報(JOGAIBA)</summary>
    public struct JOGAIBA
    {
        /// <summary>レコード種別ID文字(2バイト)</summary>
        public string RecordSpec;
        /// <summary>データ区分(1バイト)</summary>
        public string DataKubun;
        /// <summary>データ作成年月日(8バイト)</summary>
        public string MakeDate;
        /// <summary>開催年(4バイト)</summary>
        public string Year;
        /// <summary>開催月日(4バイト)</summary>
        public string MonthDay;
        /// <summary>場コード(2バイト)</summary>
        public string JyoCD;
        /// <summary>開催回[第N回](2バイト)</summary>
        public string Kaiji;
        /// <summary>開催日目[N日目](2バイト)</summary>
        public string Nichiji;
        /// <summary>レース番号(2バイト)</summary>
        public string RaceNum;
        /// <summary>血統登録番号(10バイト)</summary>
        public string KettoNum;
        /// <summary>馬名(36バイト)</summary>
        public string Bamei;
        /// <summary>出馬投票受付順番(3バイト)</summary>
        public string ShutsubaTohyoJun;
        /// <summary>出走区分(1バイト)</summary>
        public string ShussoKubun;
        /// <summary>除外状態区分(1バイト)</summary>
        public string JogaiJotaiKubun;

        /// <summary>
        /// データセット
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // Example: with start 0, KettoNum covers bytes 27 to 36 and Bamei begins at 37, which
            // is 27 + 10; changing any width shifts every later offset.
            RecordSpec          = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start,      2, encode); // 2
            DataKubun           = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start +  2, 1, encode); // 1
            MakeDate            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start +  3, 8, encode); // 8
            Year                = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode); // 4
            MonthDay            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode); // 4
            JyoCD               = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode); // 2
            Kaiji               = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode); // 2
            Nichiji             = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode); // 2
            RaceNum             = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode); // 2
            KettoNum            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27,10, encode); // 10
            Bamei               = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 37,36, encode); // 36
            ShutsubaTohyoJun    = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 73, 3, encode); // 3
            ShussoKubun         = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 76, 1, encode); // 1
            JogaiJotaiKubun     = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 77, 1, encode); // 1
        }
        /// <summary>
        /// インサートキー
        /// </summary>
        public static string[] GetKeys()
        {
            // RecordSpec, DataKubun, MakeDate, Bamei, ShussoKubun and JogaiJotaiKubun are outside
            // the key, so they are the values that can differ between records sharing one key.
            return (new string[] { "Year", "MonthDay", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "KettoNum", "ShutsubaTohyoJun" });
        }
    }
}
