/*
 * Maps a one-digit code to one of four labels chosen by mode, and builds the static table when
 * first called.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeSex
  {
    static Hashtable hash;

    public static string Value(string key, EnumSex mode)
    {
      if(hash==null){Load();}
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      hash.Add("0",new string[] { "",    ""    , ""  , ""});
      // The two English letter columns differ for codes "1" and "2", but both give "G" for "3".
      hash.Add("1",new string[] { "牡",  "牡馬"  , "C" , "H" });
      hash.Add("2",new string[] { "牝",  "牝馬"  , "F" , "M" });
      hash.Add("3",new string[] { "セ",  "セン馬", "G" , "G" });
    }
  }
}
