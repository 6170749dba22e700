/*
 * Translates two-digit race-type codes into five display forms, from the shortest Japanese label
 * in column 0 to the English description in column 4. It uses the same lazily built static table
 * and (int)mode indexing as the other code classes.
 */
using System;
using System.Collections;

namespace ECore.Code
{
    public class CodeSyubetu
    {
        private static Hashtable hash;

        public static string Value(string key, EnumSyubetu mode)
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

            hash.Add("00", new String[] { "", "", "", "", "" });
            // The first digit groups the rows (1 for サラ, 2 for アラ), and the second digit sets the
            // age band, with 8 and 9 marking the 障害 rows. For example, Value("13", m) with (int)m
            // equal to 2 returns "サラ系３歳以上". Keys 15 to 17 and 20 are absent and throw
            // NullReferenceException.
            hash.Add("11", new String[] { "サラ２才", "サラ系２歳", "サラ系２歳", "サラブレッド系2歳", "TWO-YEAR-OLDS" });
            hash.Add("12", new String[] { "サラ３才", "サラ系３歳", "サラ系３歳", "サラブレッド系3歳", "THREE-YEAR-OLDS" });
            hash.Add("13", new String[] { "サラ３上", "サラ系３歳上", "サラ系３歳以上", "サラブレッド系3歳以上", "THREE-YEAR-OLDS & UP" });
            hash.Add("14", new String[] { "サラ４上", "サラ系４歳上", "サラ系４歳以上", "サラブレッド系4歳以上", "FOUR-YEAR-OLDS & UP" });
            hash.Add("18", new String[] { "障害３上", "障害３歳上", "サラ障害３歳以上", "サラブレッド系障害3歳以上", "THREE-YEAR-OLDS & UP STEEPLE-CHASE" });
            hash.Add("19", new String[] { "障害４上", "障害４歳上", "サラ障害４歳以上", "サラブレッド系障害4歳以上", "FOUR-YEAR-OLDS & UP STEEPLE-CHASE" });
            hash.Add("21", new String[] { "アラ２才", "アラ系２歳", "アラブ系２歳", "アラブ系2歳", "TWO-YEAR-OLDS ANGLO-ARABS" });
            hash.Add("22", new String[] { "アラ３才", "アラ系３歳", "アラブ系３歳", "アラブ系3歳", "THREE-YEAR-OLDS ANGLO-ARABS" });
            hash.Add("23", new String[] { "アラ３上", "アラ系３歳上", "アラブ系３歳以上", "アラブ系3歳以上", "THREE-YEAR-OLDS & UP ANGLO-ARABS" });
            hash.Add("24", new String[] { "アラ４上", "アラ系４歳上", "アラブ系４歳以上", "アラブ系4歳以上", "FOUR-YEAR-OLDS & UP ANGLO-ARABS" });
        }
    }
}
