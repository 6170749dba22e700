/*
 * Reads the first four header fields, bytes 2 to 18, from ECoreBuffer.byteBuff at absolute
 * offsets, so the record must start at byte 0 of the buffer; the layout matches KUBUN_HEAD_HYO up
 * to MonthDay and stops there.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// 区分レコード見出し(JYUSYOSIKI)
    /// </summary>
    internal struct KUBUN_HEAD_JYUSYOSIKI
    {
        /// <summary>データ区分</summary>
        internal string DataKubun;
        /// <summary>データ作成年月日</summary>
        internal string MakeDate;
        /// <summary>開催年</summary>
        internal string Year;
        /// <summary>開催月日</summary>
        internal string MonthDay;

        /// <summary>
        /// データセット
        /// </summary>
        internal void SetData(EnumEncode encode)
        {
            DataKubun       = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  2,  1, encode); // 1
            MakeDate        = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,  3,  8, encode); // 8
            Year            = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 11,  4, encode); // 4
            MonthDay        = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, 15,  4, encode); // 4
        }
    }
}
