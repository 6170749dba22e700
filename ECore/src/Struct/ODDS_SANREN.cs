using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// One three-horse combination's trio odds, with race identity copied from the header.
    /// </summary>
    public struct ODDS_SANREN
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
/// 三連複オッズ
/// </summary>
public string Odds;
/// <summary>
/// 三連複人気順
/// </summary>
public string Ninki;

        /// <summary>
        /// The header must be set first. start points at a 15-byte entry: 6-byte combination,
        /// 6-byte odds, 3-byte rank.
        /// </summary>
        internal void SetData(int start, ref ODDS_SANREN_HEAD parent, EnumEncode encode)
        {

            MakeDate = parent.MakeDate;
            Year = parent.Year;
            MonthDay = parent.MonthDay;
            JyoCD = parent.JyoCD;
            Kaiji = parent.Kaiji;
            Nichiji = parent.Nichiji;
            RaceNum = parent.RaceNum;
            Kumi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 6, encode);
            Odds = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 6, 6, encode);
            Ninki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 12, 3, encode);
        }
        /// <summary>
        /// Key is the race key plus the 6-byte combination code.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "Kumi", };
        }
    }
}
