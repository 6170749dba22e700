/*
 * Turns the header of a 馬連 odds record in the shared buffer ECoreBuffer.byteBuff into strings with
 * ECoreEncode.Conv, honouring the given encoding. ODDS_UMAREN.SetData reads this struct by ref to
 * copy MakeDate through RaceNum into each combination row. Calling SetData here first for the
 * record is required, because a default-initialised header would leave those row fields null.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
    public struct ODDS_UMAREN_HEAD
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
/// 馬連フラグ
/// </summary>
public string UmarenFlag;
/// <summary>
/// 馬連票数合計
/// </summary>
public string TotalHyosuUmaren;

        /// <summary>
        /// Each field sits at a fixed distance from start. The leading thirteen are packed back to
        /// back, 40 bytes in all, ending with the one-byte UmarenFlag at start+39.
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
            UmarenFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);
            // Everything from start+40 up to start+2029 is skipped by this method. The 11-byte
            // total covers start+2029 to start+2039, the last byte read here.
            TotalHyosuUmaren = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2029, 11, encode);
        }
        /// <summary>
        /// ODDS_UMAREN.GetKeys repeats these five names and appends Kumi to tell rows of the same
        /// race apart.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] {"Year","JyoCD","Kaiji","Nichiji","RaceNum",};
        }
    }
}
