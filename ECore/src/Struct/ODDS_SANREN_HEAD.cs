/*
 * Decodes the header of a 三連複 odds record from ECoreBuffer.byteBuff, a shared static byte array,
 * into strings, each produced by ECoreEncode.Conv with the given encoding. ODDS_SANREN.SetData
 * receives this struct by ref and copies its seven race-identifying fields, MakeDate through
 * RaceNum, into each row. SetData here has to be called on the record before the rows are filled;
 * otherwise they copy null strings.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    public struct ODDS_SANREN_HEAD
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
/// 三連複フラグ
/// </summary>
public string SanrenFlag;
/// <summary>
/// 三連複票数合計
/// </summary>
public string TotalHyosuSanren;

        /// <summary>
        /// start is the record's first byte, and all offsets add to it. The thirteen leading fields
        /// are contiguous, for example Year at 11 for 4 bytes and MonthDay right after at 15, and
        /// SanrenFlag closes them at start+39.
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
            SanrenFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);
            // The total is not next to the flag: the bytes from start+40 to start+12280 are
            // skipped here. It spans 11 bytes, start+12280 to start+12290.
            TotalHyosuSanren = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 12280, 11, encode);
        }
        /// <summary>
        /// ODDS_SANREN.GetKeys returns these same five names followed by Kumi.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] {"Year","JyoCD","Kaiji","Nichiji","RaceNum",};
        }
    }
}
