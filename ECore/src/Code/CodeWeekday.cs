/*
 * Maps one-digit day codes to five display forms through the same lazily built static table.
 * Columns 0 to 2 are Japanese and columns 3 and 4 are English.
 */
using System;
using System.Collections;

namespace ECore.Code
{
    public class CodeWeekday
    {
        private static Hashtable hash;

        public static string Value(string key, EnumWeekday mode)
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

            // The numbering does not follow calendar order: 1 is Saturday, 2 is Sunday, 3 is a
            // holiday, and 4 to 8 are Monday to Friday, so these keys do not line up with
            // DayOfWeek values. Key "9" has no row and throws.
            hash.Add("0", new String[] { "", "", "", "", "" });
            hash.Add("1", new String[] { "土", "土曜", "土曜日", "SAT", "SATURDAY" });
            hash.Add("2", new String[] { "日", "日曜", "日曜日", "SUN", "SUNDAY" });
            hash.Add("3", new String[] { "祝", "祝日", "祝日", "HOL", "NATIONAL HOLIDAY" });
            hash.Add("4", new String[] { "月", "月曜", "月曜日", "MON", "MONDAY" });
            hash.Add("5", new String[] { "火", "火曜", "火曜日", "TUE", "TUESDAY" });
            hash.Add("6", new String[] { "水", "水曜", "水曜日", "WED", "WEDNESDAY" });
            hash.Add("7", new String[] { "木", "木曜", "木曜日", "THU", "THURSDAY" });
            hash.Add("8", new String[] { "金", "金曜", "金曜日", "FRI", "FRIDAY" });
        }
    }
}
