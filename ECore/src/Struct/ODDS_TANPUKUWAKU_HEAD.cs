/*
 * Parses the shared header that both ODDS_TANPUKU and ODDS_WAKU rows take by ref. Each field comes
 * from ECoreBuffer.byteBuff through ECoreEncode.Conv with the caller's encoding. Both row types
 * copy MakeDate through RaceNum from this struct, so it must be filled by SetData before either
 * row type's SetData runs for the same record. Unlike the single-pool headers, it carries three
 * flags and three vote totals, one of each for 単勝, 複勝 and 枠連.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    public struct ODDS_TANPUKUWAKU_HEAD
    {
/// <summary>
/// レコード種別ID
/// </summary>
public string RecordSpec;
/// <summary>
/// データ区分
/// </summary>
public string DataKubun;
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
/// 発表月日時分
/// </summary>
public string HappyoTime;
/// <summary>
/// 登録頭数
/// </summary>
public string TorokuTosu;
/// <summary>
/// 出走頭数
/// </summary>
public string SyussoTosu;
/// <summary>
/// 単勝フラグ
/// </summary>
public string TansyoFlag;
/// <summary>
/// 複勝フラグ
/// </summary>
public string FukusyoFlag;
/// <summary>
/// 枠連フラグ
/// </summary>
public string WakurenFlag;
/// <summary>
/// 複勝・枠連変換キー
/// </summary>
public string FukuChakuBaraiKey;
/// <summary>
/// 単勝票数合計
/// </summary>
public string TotalHyosuTansyo;
/// <summary>
/// 複勝票数合計
/// </summary>
public string TotalHyosuFukusyo;
/// <summary>
/// 枠連票数合計
/// </summary>
public string TotalHyosuWakuren;

        /// <summary>
        /// Offsets are relative to start. The first twelve fields pack into bytes 0 to 38:
        /// 2+1+8+4+4+2+2+2+2+8+2+2 adds up to 39.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
            Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);
            MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);
            JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);
            Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);
            Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);
            RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);
            HappyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 8, encode);
            TorokuTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 35, 2, encode);
            SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 37, 2, encode);
            // The three flags and FukuChakuBaraiKey take one byte each at 39, 40, 41 and 42, so
            // the packed part of the header ends at start+43.
            TansyoFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);
            FukusyoFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 40, 1, encode);
            WakurenFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 1, encode);
            FukuChakuBaraiKey = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 42, 1, encode);
            // Bytes start+43 through start+926 are not read here. The three 11-byte totals then
            // follow one another: 927+11=938 and 938+11=949. The last one ends just before
            // start+960.
            TotalHyosuTansyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 927, 11, encode);
            TotalHyosuFukusyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 938, 11, encode);
            TotalHyosuWakuren = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 949, 11, encode);
        }
        /// <summary>
        /// Both ODDS_TANPUKU and ODDS_WAKU list these five keys and then add one more, Umaban and
        /// Kumi respectively.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] {"Year","JyoCD","Kaiji","Nichiji","RaceNum",};
        }
    }
}
