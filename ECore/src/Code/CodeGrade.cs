/*
 * Translates one-character grade codes into three display forms. On first use Value fills the
 * static table through Load, then returns the column chosen by (int)mode: 0 is the short form, 1
 * the Roman-numeral form and 2 the long Japanese description.
 */
using System;
using System.Collections;

namespace ECore.Code
{
    public class CodeGrade
    {
        private static Hashtable hash;

        public static string Value(string key, EnumGrade mode)
        {
            if (hash == null)
            {
                Load();
            }
            return ((String[])hash[key])[(int)mode];
        }

        private static void Load()
        {
            hash = new Hashtable();

            // The empty key and the single-space key are separate rows. Value("", m) returns "",
            // while Value(" ", m) with (int)m equal to 0 returns "一般". Unlisted letters such as
            // "I" throw NullReferenceException.
            hash.Add("", new String[] { "", "", "" });
            hash.Add("A", new String[] { "G1", "GI", "G1（平地競走）" });
            hash.Add("B", new String[] { "G2", "GII", "G2（平地競走）" });
            hash.Add("C", new String[] { "G3", "GIII", "G3（平地競走）" });
            hash.Add("D", new String[] { "G", "G", "グレードのない重賞" });
            hash.Add("E", new String[] { "特別", "特別", "重賞以外の特別競走" });
            hash.Add("F", new String[] { "J･G1", "J･GI", "J･G1（障害競走）" });
            hash.Add("G", new String[] { "J･G2", "J･GII", "J･G2（障害競走）" });
            hash.Add("H", new String[] { "J･G3", "J･GIII", "J･G3（障害競走）" });
            hash.Add("L", new String[] { "L", "L", "L（リステッド）" });
            hash.Add(" ", new String[] { "一般", "一般", "一般もしくは未設定" });
        }
    }
}
