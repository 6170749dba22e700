/*
 * Resolves a two-digit, zero-padded code to one of four labels, selected by mode: Japanese short,
 * Japanese full, English abbreviation and English word. The table is built on first use.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeKeiro
  {
    static Hashtable hash;

    public static string Value(string key, EnumKeiro mode)
    {
      if(hash==null){Load();}
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      // Key "1" does not match "01", so the zero padding is required.
      hash.Add("00",new string[] { "",      "",        ""           ,""});
      hash.Add("01",new string[] { "栗",    "栗毛",    "ch."        ,"chestnut"});
      hash.Add("02",new string[] { "栃栗",  "栃栗毛",  "d.ch."      ,"dark chestnut"});
      hash.Add("03",new string[] { "鹿",    "鹿毛",    "b."         ,"bay"});
      hash.Add("04",new string[] { "黒鹿",  "黒鹿毛",  "d.b."       ,"dark bay"});
      hash.Add("05",new string[] { "青鹿",  "青鹿毛",  "br."        ,"brown"});
      hash.Add("06",new string[] { "青",    "青毛",    "bl."        ,"black"});
      hash.Add("07",new string[] { "芦",    "芦毛",    "g."         ,"grey"});
      // Codes "08" to "10" have Japanese text only; their English columns return empty strings
      // rather than throwing.
      hash.Add("08",new string[] { "栗粕",  "栗粕毛",  ""           ,""});
      hash.Add("09",new string[] { "鹿粕",  "鹿粕毛",  ""           ,""});
      hash.Add("10",new string[] { "青粕",  "青粕毛",  ""           ,""});
      hash.Add("11",new string[] { "白",    "白毛",    "w."         ,"white"});
    }
  }
}
