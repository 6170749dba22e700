using System;
using System.Collections;

namespace ECore.Code
{
    /// <summary>
    /// データ種別定義クラス（Ｓトークン列に格納）
    /// </summary>
    public class ECoreDataKind
    {

        /// <summary>
        /// Both tables are built on first use and then kept for the life of the process. Nothing
        /// clears or rebuilds them.
        /// </summary>
        private static Hashtable HashJpnKind;
        /// <summary>
        /// Holds boxed int values, which are read back through Convert.ToInt32.
        /// </summary>
        private static Hashtable HashMaxLength;


        /// <summary>
        /// 蓄積系ソフト対象データ:例 "RACE"：当該年全てのデータ
        /// </summary>
        public const string Data_RACE = "RACE"; //レース情報
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "DIFN"：対象年月日が含まれる週のデータ 
        /// </summary>
        public const string Data_DIFN = "DIFN"; //蓄積系ソフト用蓄積情報
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "SLOP"：当該年全てのデータ 
        /// </summary>
        public const string Data_SLOP = "SLOP"; //坂路調教情報
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "WOOD"：当該年全てのデータ 
        /// </summary>
        public const string Data_WOOD = "WOOD"; //ウッドチップ調教情報
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "YSCH"：当該年全てのデータ 
        /// </summary>
        public const string Data_YSCH = "YSCH"; //開催スケジュール
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "HOSN"：対象年月日が含まれる週のデータ 
        /// </summary>
        public const string Data_HOSN = "HOSN"; //競走馬市場取引価格情報
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "BLDN"：当該年全てのデータ 
        /// </summary>
        public const string Data_BLDN = "BLDN"; //蓄積系ソフト用血統情報
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "HOYU"：当該年全てのデータ 
        /// </summary>
        public const string Data_HOYU = "HOYU"; //馬名の意味由来
        /// <summary>
        /// 蓄積系ソフト対象データ:例 "COMM"：対象年月日が含まれる週のデータ 
        /// </summary>
        public const string Data_COMM = "COMM"; //各種解説情報（トレセン等）(当面対象外)

        /// <summary>
        /// 蓄積系ソフト対象データ:例 "MING"：対象年月日が含まれる週のデータ 
        /// </summary>
        public const string Data_MING = "MING"; //蓄積系ソフト用マイニング情報(当面対象外)

        /// <summary>
        /// 蓄積系ソフト対象データ:例 "TOKU"：当該年全てのデータ 
        /// </summary>
        public const string Data_TOKU = "TOKU"; //特別登録馬情報

        /// <summary>
        /// 蓄積系ソフト対象データ:例 "RCVN"：対象年月日が含まれる週のデータ 
        /// </summary>
        public const string Data_RCVN = "RCVN"; //レース情報補填(当面対象外)

        /// <summary>
        /// 蓄積系ソフト対象データ:例 "TCVN"：対象年月日が含まれる週のデータ 
        /// </summary>
        public const string Data_TCVN = "TCVN"; //特別登録馬補填(当面対象外)

        /// <summary>
        /// 速報系ソフト対象データ:例 "0B11"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B11 = "0B11"; //速報馬体重
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B12"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B12 = "0B12"; //速報レース情報(成績確定後)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B13"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B13 = "0B13"; //速報タイム型データマイニング予想
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B14"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B14 = "0B14"; //速報開催情報(一括)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B15"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B15 = "0B15"; //速報レース情報(出走馬名表以降)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B17"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B17 = "0B17"; //速報対戦型データマイニング予想
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B20"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B20 = "0B20"; //速報票数(全賭式)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B31"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B31 = "0B31"; //速報オッズ(単複枠)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B32"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B32 = "0B32"; //速報オッズ(馬連)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B33"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B33 = "0B33"; //速報オッズ(ワイド)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B34"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B34 = "0B34"; //速報オッズ(馬単)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B35"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B35 = "0B35"; //速報オッズ(3連複)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B36"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B36 = "0B36"; //速報オッズ(3連単)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B41"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B41 = "0B41"; //時系列オッズ(単複枠)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B42"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B42 = "0B42"; //時系列オッズ(馬連)
        /// <summary>
        /// 速報系ソフト対象データ:例 "0B51"|"20090101"：対象年月日区切り
        /// </summary>
        public const string Data_0B51 = "0B51"; //速報重勝式(WIN5)
        /// <summary>
        /// 型キーを指定し、型名を返す関数を提供
        /// </summary>
        /// <param name="kind">サービス区分(Ｓトークン)</param>
        /// <returns>参照されたデータ型</returns>
        public static string GetDataKind(string kind)
        {
            String dataKind = null;

            // Built once on the first call. Every Data_ constant has an entry here, and a kind
            // added as a constant without an entry gets a null name.
            if (HashJpnKind == null)
            {
                HashJpnKind = new Hashtable();
                // Keys are compared as exact, case-sensitive strings, so "0b11" finds nothing.
                HashJpnKind[Data_0B11] = "速報馬体重";
                HashJpnKind[Data_0B12] = "速報レース情報(成績確定後)";
                HashJpnKind[Data_0B13] = "速報タイム型データマイニング予想";
                HashJpnKind[Data_0B14] = "速報開催情報(一括)";
                HashJpnKind[Data_0B15] = "速報レース情報(出走馬名表以降)";
                HashJpnKind[Data_0B17] = "速報対戦型データマイニング予想";
                HashJpnKind[Data_0B20] = "速報票数(全賭式)";
                HashJpnKind[Data_0B31] = "速報オッズ(単複枠)";
                HashJpnKind[Data_0B32] = "速報オッズ(馬連)";
                HashJpnKind[Data_0B33] = "速報オッズ(ワイド)";
                HashJpnKind[Data_0B34] = "速報オッズ(馬単)";
                HashJpnKind[Data_0B35] = "速報オッズ(3連複)";
                HashJpnKind[Data_0B36] = "速報オッズ(3連単)";
                HashJpnKind[Data_0B41] = "時系列オッズ(単複枠)";
                HashJpnKind[Data_0B42] = "時系列オッズ(馬連)";
                HashJpnKind[Data_0B51] = "速報重勝式(WIN5)";
                HashJpnKind[Data_BLDN] = "蓄積系ソフト用血統情報";
                HashJpnKind[Data_COMM] = "各種解説情報";
                HashJpnKind[Data_DIFN] = "蓄積系ソフト用蓄積情報";
                HashJpnKind[Data_HOSN] = "競走馬市場取引価格情報";
                HashJpnKind[Data_HOYU] = "馬名の意味由来情報";
                HashJpnKind[Data_MING] = "蓄積系ソフト用マイニング情報";
                HashJpnKind[Data_RACE] = "レース情報";
                HashJpnKind[Data_RCVN] = "レース情報補填";
                HashJpnKind[Data_SLOP] = "坂路調教情報";
                HashJpnKind[Data_TCVN] = "特別登録馬情報補填";
                HashJpnKind[Data_TOKU] = "特別登録馬情報";
                HashJpnKind[Data_YSCH] = "開催スケジュール";
                HashJpnKind[Data_WOOD] = "ウッドチップ調教";
            }


            // Hashtable throws ArgumentNullException for a null key, so a null kind fails here. An
            // unknown kind yields null, and the cast to String accepts it.
            dataKind = (String)HashJpnKind[kind];

            // The string overload of Convert.ToString returns its argument unchanged, so a miss
            // comes back as null rather than as text.
            return Convert.ToString(dataKind);
        }

        /// <summary>
        /// 型キーを指定し、型に定義されているMax値を返す関数を提供
        /// </summary>
        /// <param name="kind">サービス区分(Ｓトークン)</param>
        /// <returns>参照された最大サイズ</returns>
        public static int GetMaxLength(string kind)
        {
            // Built once on the first call, in the same lazy way as the name table. Both tables
            // must list the same kinds.
            if (HashMaxLength == null)
            {
                HashMaxLength = new Hashtable();
                // Some kinds share a size: 0B12 and 0B15 are both 1272, 0B31 and 0B41 are 962,
                // 0B32 and 0B42 are 2042, DIFN and RCVN are 4173, and 0B13 and MING are 303.
                HashMaxLength[Data_0B11] = 847;
                HashMaxLength[Data_0B12] = 1272;
                HashMaxLength[Data_0B13] = 303;
                HashMaxLength[Data_0B14] = 161;
                HashMaxLength[Data_0B15] = 1272;
                HashMaxLength[Data_0B17] = 141;
                // 0B20 and RACE share the largest size, 102890, so one buffer of that length fits
                // any listed kind.
                HashMaxLength[Data_0B20] = 102890;
                HashMaxLength[Data_0B31] = 962;
                HashMaxLength[Data_0B32] = 2042;
                HashMaxLength[Data_0B33] = 2654;
                HashMaxLength[Data_0B34] = 4031;
                HashMaxLength[Data_0B35] = 12293;
                HashMaxLength[Data_0B36] = 83285;
                HashMaxLength[Data_0B41] = 962;
                HashMaxLength[Data_0B42] = 2042;
                HashMaxLength[Data_0B51] = 7215;
                HashMaxLength[Data_BLDN] = 6889;
                HashMaxLength[Data_COMM] = 6829;
                HashMaxLength[Data_DIFN] = 4173;
                HashMaxLength[Data_HOSN] = 200;
                HashMaxLength[Data_HOYU] = 123;
                HashMaxLength[Data_MING] = 303;
                HashMaxLength[Data_RACE] = 102890;
                HashMaxLength[Data_RCVN] = 4173;
                HashMaxLength[Data_SLOP] = 60;
                HashMaxLength[Data_TCVN] = 3862;
                HashMaxLength[Data_TOKU] = 21657;
                HashMaxLength[Data_YSCH] = 382;
                HashMaxLength[Data_WOOD] = 105;
            }

            // Convert.ToInt32 turns a missing (null) entry into 0, so an unknown kind returns 0
            // rather than throwing. A null kind still throws from the Hashtable lookup.
            return Convert.ToInt32(HashMaxLength[kind]);
        }
    }
}
