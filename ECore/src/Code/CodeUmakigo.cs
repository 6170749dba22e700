/*
 * Maps a two-digit code to a marker string of bracketed symbols, in a Japanese or a Latin-letter
 * form chosen by mode. The table is built on the first call.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeUmakigo
  {
    static Hashtable hash;

    public static string Value(string key, EnumUmakigo mode)
    {
      if(hash==null){Load();}
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      hash.Add("00",new string[] { "",      "" });
      hash.Add("01",new string[] { "(抽)",  "(S)" });
      // Codes "02", "20" and "31" have an empty second column, so a mode value of 1 returns "" for
      // them even though column 0 has text.
      hash.Add("02",new string[] { "[抽]",  "" });
      hash.Add("03",new string[] { "(父)",  "(D)" });
      hash.Add("04",new string[] { "(市)",  "(A)" });
      hash.Add("05",new string[] { "(地)",  "(R)" });
      hash.Add("06",new string[] { "(外)",  "(F)" });
      // Combined codes repeat the single markers in order: "07" is "(父)" followed by "(抽)", and
      // "(D)(S)" in the second column.
      hash.Add("07",new string[] { "(父)(抽)",  "(D)(S)" });
      hash.Add("08",new string[] { "(父)(市)",  "(D)(A)" });
      hash.Add("09",new string[] { "(父)(地)",  "(D)(R)" });
      hash.Add("10",new string[] { "(市)(地)",  "(A)(R)" });
      hash.Add("11",new string[] { "(外)(地)",  "(F)(R)" });
      hash.Add("12",new string[] { "(父)(市)(地)",  "(D)(A)(R)" });
      // Keys "13", "14", "28" to "30", "32" to "39" and any above "41" have no row, so looking
      // them up throws in Value.
      hash.Add("15",new string[] { "(招)",      "(I)" });
      hash.Add("16",new string[] { "(招)(外)",  "(I)(F)" });
      hash.Add("17",new string[] { "(招)(父)",  "(I)(D)" });
      hash.Add("18",new string[] { "(招)(市)",  "(I)(A)" });
      hash.Add("19",new string[] { "(招)(父)(市)",  "(I)(D)(A)" });
      hash.Add("20",new string[] { "(父)(外)",      "" });
      hash.Add("21",new string[] { "[地]",  "[R]" });
      hash.Add("22",new string[] { "(外)[地]",  "(F)[R]" });
      hash.Add("23",new string[] { "(父)[地]",  "(D)[R]" });
      hash.Add("24",new string[] { "(市)[地]",  "(A)[R]" });
      hash.Add("25",new string[] { "(父)(市)[地]",  "(D)(A)[R]" });
      hash.Add("26",new string[] { "[外]",      "[F]" });
      hash.Add("27",new string[] { "(父)[外]",  "(D)[F]" });
      hash.Add("31",new string[] { "(持)",      "" });
      hash.Add("40",new string[] { "(父)(外)(地)",  "(D)(F)(R)" });
      hash.Add("41",new string[] { "(父)(外)[地]",  "(D)(F)[R]" });
    }
  }
}
