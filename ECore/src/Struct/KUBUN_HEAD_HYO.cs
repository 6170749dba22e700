/*
 * Reads the header fields from DataKubun to RaceNum out of ECoreBuffer.byteBuff at fixed absolute
 * offsets.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// 区分レコード見出し(HYO)
    /// </summary>
    internal struct KUBUN_HEAD_HYO
    {
        /// <summary>データ区分</summary>
        internal string DataKubun;
        /// <summary>データ作成年月日</summary>
        internal string MakeDate;
        /// <summary>開催年</summary>
        internal string Year;
        /// <summary>開催月日</summary>
        internal string MonthDay;
        /// <summary>競馬場コード</summary>
        internal string JyoCD;
        /// <summary>開催回[第N回]</summary>
        internal string Kaiji;
        /// <summary>開催日目[N日目]</summary>
        internal string Nichiji;
        /// <summary>レース番号</summary>
        internal string RaceNum;

        /// <summary>
        /// データセット
        /// </summary>
        internal void SetData(EnumEncode encode)
        {
            // Offsets are absolute rather than relative to a start argument, so the record must
            // begin at byte 0 of the buffer; bytes 0 and 1 are not read, and the fields cover
            // bytes 2 to 26 in the same layout as JOGAIBA's header with start 0.
            DataKubun       = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 2,  1, encode); // 1
            MakeDate        = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 3,  8, encode); // 8
            Year            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 11, 4, encode); // 4
            MonthDay        = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 15, 4, encode); // 4
            JyoCD           = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 19, 2, encode); // 2
            Kaiji           = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 21, 2, encode); // 2
            Nichiji         = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 23, 2, encode); // 2
            RaceNum         = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 25, 2, encode); // 2
        }
    }
}
