using System;
using System.Collections;

namespace ECore.Code
{
    /// <summary>
    /// レコードの種別定義クラス（レコードヘッダに存在）
    /// </summary>
    public class ECoreRecKind
    {

        /// <summary>
        /// Code-to-name table for GetRecKind. It is built on the first call and then kept for the
        /// life of the process.
        /// </summary>
        private static Hashtable Hash;

        /// <summary>
        /// 競走馬除外情報レコード種別
        /// </summary>
        public const String Rec_JG = "JG";
        /// <summary>
        /// ウッドチップ調教レコード種別
        /// </summary>
        public const String Rec_WC = "WC";

        /// <summary>
        /// 出走取消・競走除外情報レコード種別
        /// </summary>
        public const String Rec_AV = "AV";

        /// <summary>
        /// 馬主マスタレコード種別
        /// </summary>
        public const String Rec_BN = "BN";

        /// <summary>
        /// 生産者マスタレコード種別
        /// </summary>
        public const String Rec_BR = "BR";

        /// <summary>
        /// 系統情報レコード種別
        /// </summary>
        public const String Rec_BT = "BT";

        /// <summary>
        /// コース変更情報レコード種別
        /// </summary>
        public const String Rec_CC = "CC";

        /// <summary>
        /// 調教師マスタレコード種別
        /// </summary>
        public const String Rec_CH = "CH";

        /// <summary>
        /// コースレコード種別
        /// </summary>
        public const String Rec_CS = "CS";

        /// <summary>
        /// タイム型データマイニング予想要素
        /// </summary>
        public const String Rec_DM = "DM";

        /// <summary>
        /// 票数（全賭式）レコード種別
        /// </summary>
        public const String Rec_H1 = "H1";

        /// <summary>
        /// 票数（3連単）レコード種別
        /// </summary>
        public const String Rec_H6 = "H6";

        /// <summary>
        /// 坂路調教レコード種別
        /// </summary>
        public const String Rec_HC = "HC";

        /// <summary>
        /// 繁殖馬マスタレコード種別
        /// </summary>
        public const String Rec_HN = "HN";

        /// <summary>
        /// 払戻レコード種別
        /// </summary>
        public const String Rec_HR = "HR";

        /// <summary>
        /// 競走馬市場取引価格レコード種別
        /// </summary>
        public const String Rec_HS = "HS";

        /// <summary>
        /// 馬名の意味由来情報レコード種別
        /// </summary>
        public const String Rec_HY = "HY";

        /// <summary>
        /// 騎手変更情報レコード種別
        /// </summary>
        public const String Rec_JC = "JC";

        /// <summary>
        /// 騎手マスタレコード種別
        /// </summary>
        public const String Rec_KS = "KS";

        /// <summary>
        /// オッズ（単複枠）レコード種別
        /// </summary>
        public const String Rec_O1 = "O1";

        /// <summary>
        /// オッズ（馬連）レコード種別
        /// </summary>
        public const String Rec_O2 = "O2";

        /// <summary>
        /// オッズ（ワイド）レコード種別
        /// </summary>
        public const String Rec_O3 = "O3";

        /// <summary>
        /// オッズ（馬単）レコード種別
        /// </summary>
        public const String Rec_O4 = "O4";

        /// <summary>
        /// オッズ（3連複）レコード種別
        /// </summary>
        public const String Rec_O5 = "O5";

        /// <summary>
        /// オッズ（3連単）レコード種別
        /// </summary>
        public const String Rec_O6 = "O6";

        /// <summary>
        /// レース詳細レコード種別
        /// </summary>
        public const String Rec_RA = "RA";

        /// <summary>
        /// レコードマスタレコード種別
        /// </summary>
        public const String Rec_RC = "RC";

        /// <summary>
        /// 馬毎レース情報レコード種別
        /// </summary>
        public const String Rec_SE = "SE";

        /// <summary>
        /// 産駒マスタレコード種別
        /// </summary>
        public const String Rec_SK = "SK";

        /// <summary>
        /// 発走時刻変更情報レコード種別
        /// </summary>
        public const String Rec_TC = "TC";

        /// <summary>
        /// 特別登録馬レコード種別
        /// </summary>
        public const String Rec_TK = "TK";

        /// <summary>
        /// 競走馬マスタレコード種別
        /// </summary>
        public const String Rec_UM = "UM";

        /// <summary>
        /// 天候馬場状態レコード種別
        /// </summary>
        public const String Rec_WE = "WE";

        /// <summary>
        /// 馬体重レコード種別
        /// </summary>
        public const String Rec_WH = "WH";

        /// <summary>
        /// 開催スケジュールレコード種別
        /// </summary>
        public const String Rec_YS = "YS";
        /// <summary>
        /// 対戦型データマイニング予想要素
        /// </summary>
        public const String Rec_TM = "TM";
        /// <summary>
        /// 重勝式レコード種別
        /// </summary>
        public const String Rec_WF = "WF";
        /// <summary>
        /// レコードキーを指定しレコード名を返す関数を提供
        /// </summary>
        /// <param name="rec">レコードキー</param>
        /// <returns>引数より検索された型より取得した型名称</returns>
        public static string GetRecKind(string rec)
        {
            // Starts as null, so a miss stays null all the way to the return.
            String recData = null;

            // Built once on the first call. Every Rec_ constant has an entry, including JG and WC,
            // which are declared first. A constant added without an entry gets a null name.
            if (Hash == null)
            {
                Hash = new Hashtable();
                // Entry order does not matter. Lookup is by the exact, case-sensitive
                // two-character code as it appears in the record header.
                Hash[Rec_AV] = "出走取消・競走除外";
                Hash[Rec_BN] = "馬主マスタ";
                Hash[Rec_BR] = "生産者マスタ";
                Hash[Rec_BT] = "系統情報";
                Hash[Rec_CC] = "コース変更";
                Hash[Rec_CH] = "調教師マスタ";
                Hash[Rec_CS] = "コース情報";
                Hash[Rec_DM] = "タイム型データマイニング予想";
                Hash[Rec_H1] = "票数(全賭式)";
                Hash[Rec_H6] = "票数(3連単)";
                Hash[Rec_HC] = "坂路調教";
                Hash[Rec_HN] = "繁殖馬マスタ";
                Hash[Rec_HR] = "払戻";
                Hash[Rec_HS] = "競走馬市場取引価格";
                Hash[Rec_HY] = "馬名の意味由来";
                Hash[Rec_JC] = "騎手変更";
                Hash[Rec_KS] = "騎手マスタ";
                Hash[Rec_O1] = "オッズ(単複枠)";
                Hash[Rec_O2] = "オッズ(馬連)";
                Hash[Rec_O3] = "オッズ(ワイド)";
                Hash[Rec_O4] = "オッズ(馬単)";
                Hash[Rec_O5] = "オッズ(3連複)";
                Hash[Rec_O6] = "オッズ(3連単)";
                Hash[Rec_RA] = "レース詳細";
                Hash[Rec_RC] = "レコードマスタ";
                Hash[Rec_SE] = "馬毎レース情報";
                Hash[Rec_SK] = "産駒マスタ";
                Hash[Rec_TC] = "発走時刻変更";
                Hash[Rec_TK] = "特別登録馬";
                Hash[Rec_UM] = "競走馬マスタ";
                Hash[Rec_WE] = "天候馬場状態";
                Hash[Rec_WH] = "馬体重";
                Hash[Rec_YS] = "開催スケジュール";
                Hash[Rec_TM] = "対戦型データマイニング予想";
                Hash[Rec_WF] = "重勝式";
                Hash[Rec_JG] = "競走馬除外情報";
                Hash[Rec_WC] = "ウッドチップ調教";
            }


            // A null rec throws ArgumentNullException from the Hashtable. An unknown code yields
            // null, which the cast to String accepts.
            recData = (String)Hash[rec];

            // The string overload of Convert.ToString hands its argument back unchanged, so
            // callers get null for an unknown code and have to handle it.
            return Convert.ToString(recData);
        }
    }
}
