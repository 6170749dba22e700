using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    /// <summary>
    /// One horse's win and place odds, flattened with the race identity copied from the header so
    /// each row stands alone.
    /// </summary>
    public struct ODDS_TANPUKU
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
/// 馬番
/// </summary>
public string Umaban;
/// <summary>
/// 単勝オッズ
/// </summary>
public string TanOdds;
/// <summary>
/// 単勝人気順
/// </summary>
public string TanNinki;
/// <summary>
/// 複勝オッズ下限
/// </summary>
public string FukuOddsLow;
/// <summary>
/// 複勝オッズ上限
/// </summary>
public string FukuOddsHigh;
/// <summary>
/// 複勝人気順
/// </summary>
public string FukuNinki;

        /// <summary>
        /// The parent header must be filled first, since its race fields are copied as they are.
        /// start points at this horse's win entry; num is the horse's zero-based index and selects
        /// its place entry.
        /// </summary>
        internal void SetData(int start, ref ODDS_TANPUKUWAKU_HEAD parent, int num,EnumEncode encode)
        {
            MakeDate = parent.MakeDate;
            Year = parent.Year;
            MonthDay = parent.MonthDay;
            JyoCD = parent.JyoCD;
            Kaiji = parent.Kaiji;
            Nichiji = parent.Nichiji;
            RaceNum = parent.RaceNum;
            Umaban = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            TanOdds = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 4, encode);
            TanNinki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 6, 2, encode);
            // Place entries lie 226 bytes past the win entry, with the index added as num * 4. For
            // num 0 the low odds is at start + 226, high at + 230 and rank at + 234; for num 1
            // each shifts by 4.
            FukuOddsLow = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 226+ num*4, 4, encode);
            FukuOddsHigh = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 230+ num *4, 4, encode);
            FukuNinki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 234+ num *4, 2, encode);
        }
        /// <summary>
        /// Key is the race key plus horse number, so duplicate horse numbers within one race would
        /// collide.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] { "Year", "JyoCD", "Kaiji", "Nichiji", "RaceNum", "Umaban", };
        }
    }
}
