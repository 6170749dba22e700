using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// One quinella pair's odds, with race identity copied from the header.
    /// </summary>
    public struct ODDS_UMAREN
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
/// 馬連オッズ
/// </summary>
public string Odds;
/// <summary>
/// 馬連人気順
/// </summary>
public string Ninki;

        /// <summary>
        /// The header must be set first. start points at a 13-byte entry: 4-byte pair, 6-byte odds,
        /// 3-byte rank.
        /// </summary>
        internal void SetData(int start, ref ODDS_UMAREN_HEAD parent,EnumEncode encode)
        {
            MakeDate = parent.MakeDate;
            Year = parent.Year;
            MonthDay = parent.MonthDay;
            JyoCD = parent.JyoCD;
            Kaiji = parent.Kaiji;
            Nichiji = parent.Nichiji;
            RaceNum = parent.RaceNum;
            Kumi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 4, encode);
            Odds = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 4, 6, encode);
            Ninki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 10, 3, encode);
        }
        /// <summary>
        /// Key is the race key plus the 4-byte pair code.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "Kumi", };
        }
    }
}
