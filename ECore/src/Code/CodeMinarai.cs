/*
 * Maps a key string to a pair of display strings, a mark and a weight-reduction text, held in a
 * static Hashtable that Value builds on first use and indexes by the mode's integer value.
 */
using System.Collections;

namespace ECore.Code
{
    /// <summary>
    /// 見習騎手系のマスターコードを取りまとめるクラス
    /// </summary>
    public class CodeMinarai
    {
        private static Hashtable hash;

        /// <summary>
        /// リストの値を引数から受け取って、該当するモードのコードを返す
        /// </summary>
        /// <param name="key">リストの値</param>
        /// <param name="mode">モード,  EnumMinaraiより</param>
        /// <returns>モードに一致する文字列</returns>
        public static string Value(string key, EnumMinarai mode)
        {
            if (hash == null)
            {
                Load();
            }
            // An unknown key gives null from the Hashtable, so the indexing throws; for example,
            // key "2" with mode value 1 returns "2Kg減".
            return ((string[])hash[key])[(int)mode];
        }

        private static void Load()
        {
            hash = new Hashtable();
            hash.Add("0", new string[] { "", ""});
            hash.Add("1", new string[] { "☆", "1Kg減" });
            hash.Add("2", new string[] { "△", "2Kg減" });
            hash.Add("3", new string[] { "▲", "3Kg減" });
            hash.Add("4", new string[] { "★", "4Kg減" });
            hash.Add("5", new string[] { "◇", "2Kg減" });
        }
    }
}
