using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// One wide pair with an odds range instead of a single odds value.
    /// </summary>
    public struct ODDS_WIDE
    {
/// <summary>
/// データ作成年月日
/// </summary>
public string MakeDate;
/// <summary>
/// 年
/// </summary>
public string Year;
/// <summary>
/// 月日
/// </summary>
public string MonthDay;
/// <summary>
/// 競馬場コード
/// </summary>
public string JyoCD;
/// <summary>
/// 開催回[第N回]
/// </summary>
public string Kaiji;
/// <summary>
/// 開催日目[N日目]
/// </summary>
public string Nichiji;
/// <summary>
/// レース番号
/// </summary>
public string RaceNum;
/// <summary>
/// 組番
/// </summary>
public string Kumi;
/// <summary>
/// ワイドオッズ下限
/// </summary>
public string OddsLow;
/// <summary>
/// ワイドオッズ上限
/// </summary>
public string OddsHigh;
/// <summary>
/// ワイド人気順
/// </summary>
public string Ninki;

        /// <summary>
        /// The header must be set first. start points at a 17-byte entry: 4-byte pair, 5-byte low
        /// odds at + 4, 5-byte high odds at + 9, 3-byte rank at + 14.
        /// </summary>
        internal void SetData(int start, ref ODDS_WIDE_HEAD parent, EnumEncode encode)
        {
            MakeDate = parent.MakeDate;
            Year = parent.Year;
            MonthDay = parent.MonthDay;
            JyoCD = parent.JyoCD;
            Kaiji = parent.Kaiji;
            Nichiji = parent.Nichiji;
            RaceNum = parent.RaceNum;
            Kumi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 4, encode);
            OddsLow = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 4, 5, encode);
            OddsHigh = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 9, 5, encode);
            Ninki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 14, 3, encode);
        }
        /// <summary>
        /// Key is the race key plus the pair code; a low and high for the same pair share one row.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "Kumi", };
        }
    }
}
