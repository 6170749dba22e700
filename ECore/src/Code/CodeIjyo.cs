/*
 * Resolves a one-digit code to one of four labels chosen by mode, and loads the static table on
 * the first lookup.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeIjyo
  {
    static Hashtable hash;

    public static string Value(string key, EnumIjyo mode)
    {
      if(hash==null){Load();}
      // A key outside "0" to "7" leaves a null array, so the index throws NullReferenceException.
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      // The column order is Japanese short, Japanese full, English letter code, English phrase;
      // "0" is empty in all four.
      hash.Add( "0" , new string[] { ""   ,   ""      , ""   , ""});
      hash.Add( "1" , new string[] { "取消",  "出走取消", "S"                    , "SCRATCHED"});
      hash.Add( "2" , new string[] { "発除",  "発走除外", "ES"                   , "EXCLUDED BY STARTERS"});
      hash.Add( "3" , new string[] { "競除",  "競走除外", "ER"                   , "EXCLUDED BY STEWARDS"});
      hash.Add( "4" , new string[] { "中止",  "競走中止", "FF"                   , "FALL TO FINISH"});
      hash.Add( "5" , new string[] { "失格",  "失格"    , "DQ"                   , "DISQUALIFIED"});
      hash.Add( "6" , new string[] { "再騎",  "落馬再騎乗", "RM"                 , "REMOUNT AFTER A CROPPER"});
      hash.Add( "7" , new string[] { "降着",  "降着"      , "DQ&P"               , "DISQUALIFIED AND PLACED"});
    }
  }
}
