/*
 * Maps a key string to four display forms, picked by the mode's integer value from a static
 * Hashtable that Value builds on its first call.
 */
using System.Collections;

namespace ECore.Code
{
    /// <summary>
    /// 東西交流系のマスターコードを取りまとめるクラス
    /// </summary>
    public class CodeTozai
    {
        private static Hashtable hash;

        /// <summary>
        /// リストの値を引数から受け取って、該当するモードのコードを返す
        /// </summary>
        /// <param name="key">リストの値</param>
        /// <param name="mode">モード,  EnumTozaiより</param>
        /// <returns>モードに一致する文字列</returns>
        public static string Value(string key, EnumTozai mode)
        {
            if (hash == null)
            {
                Load();
            }
            // For example, key "2" with mode value 3 returns "栗東"; key "0" gives an empty string
            // for every mode, and an unknown key throws.
            return ((string[])hash[key])[(int)mode];
        }

        private static void Load()
        {
            hash = new Hashtable();
            hash.Add("0", new string[] { "", "", "", "" });
            hash.Add("1", new string[] { "東", "美", "関東", "美浦" });
            hash.Add("2", new string[] { "西", "栗", "関西", "栗東" });
            hash.Add("3", new string[] { "地", "地", "地方", "地方" });
            hash.Add("4", new string[] { "外", "外", "外国", "外国" });
        }
    }
}
