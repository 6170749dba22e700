/*
 * Maps a one-digit code to a Japanese or an English label, with mode choosing between the two
 * columns.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeJyuryo
  {
    static Hashtable hash;

    public static string Value(string key, EnumJyuryo mode)
    {
      if(hash==null){Load();}
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      hash.Add("0",new string[] { "" , ""});
      hash.Add("1",new string[] { "ハンデ"     , "HANDICAP"});
      // Codes "2" and "4" share the English text "SPECIAL WEIGHT", so that column cannot tell them
      // apart.
      hash.Add("2",new string[] { "別定"       , "SPECIAL WEIGHT"});
      hash.Add("3",new string[] { "馬齢"       , "WEIGHT FOR AGE"});
      hash.Add("4",new string[] { "定量"       , "SPECIAL WEIGHT"});
    }
  }
}
