/*
 * Maps a key string to a single text held in a static Hashtable that Value fills on first use.
 */
using System.Collections;

namespace ECore.Code
{
    public class CodeSikaku
    {
        private static Hashtable hash;

        public static string Value(string key, EnumSikaku mode)
        {
            if (hash == null)
            {
                Load();
            }
            return ((string[])hash[key])[(int)mode];
        }

        private static void Load()
        {
            hash = new Hashtable();
            // Each entry holds one string, so only a mode whose integer value is 0 indexes without
            // throwing.
            hash.Add("0", new string[] { "" });
            hash.Add("1", new string[] { "平・障" });
            hash.Add("2", new string[] { "平地" });
            hash.Add("3", new string[] { "障害" });
        }
    }
}
