/*
 * Reads a header from ECoreBuffer.byteBuff at absolute offsets, with the same fields and positions
 * as KUBUN_HEAD_HYO followed by HappyoTime.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// 区分レコード見出し(ODDS)
    /// </summary>
    internal struct KUBUN_HEAD_ODDS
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
        /// <summary>発表月日時分</summary>
        internal string HappyoTime;

        /// <summary>
        /// データセット
        /// </summary>
        internal void SetData(EnumEncode encode)
        {
            // The record must start at byte 0 of the buffer, because no start offset is added;
            // bytes 0 and 1 are not read.
            DataKubun       = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 2,  1, encode); // 1
            MakeDate        = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 3,  8, encode); // 8
            Year            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 11, 4, encode); // 4
            MonthDay        = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 15, 4, encode); // 4
            JyoCD           = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 19, 2, encode); // 2
            Kaiji           = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 21, 2, encode); // 2
            Nichiji         = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 23, 2, encode); // 2
            RaceNum         = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 25, 2, encode); // 2
            // HappyoTime takes the 8 bytes right after RaceNum, starting at 25 + 2 = 27, so the
            // header covers bytes 2 to 34.
            HappyoTime      = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 27, 8, encode); // 8
        }
    }
}
