using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// One bracket combination's odds, carrying the race identity from its header.
    /// </summary>
    public struct ODDS_WAKU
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
/// 枠連オッズ
/// </summary>
public string Odds;
/// <summary>
/// 枠連人気順
/// </summary>
public string Ninki;

        /// <summary>
        /// The header must be set first; start points at a 9-byte entry: 2-byte combination, 5-byte
        /// odds, 2-byte rank.
        /// </summary>
        internal void SetData(int start, ref ODDS_TANPUKUWAKU_HEAD parent, EnumEncode encode)
        {
            MakeDate = parent.MakeDate;
            Year = parent.Year;
            MonthDay = parent.MonthDay;
            JyoCD = parent.JyoCD;
            Kaiji = parent.Kaiji;
            Nichiji = parent.Nichiji;
            RaceNum = parent.RaceNum;
            Kumi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            Odds = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 5, encode);
            Ninki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 7, 2, encode);
        }
        /// <summary>
        /// Key is the race key plus the 2-byte combination code, one row per bracket pair.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "Kumi", };
        }
    }
}
