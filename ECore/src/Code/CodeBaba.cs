/*
 * Maps a one-digit code to one of four labels, with mode choosing the column, and builds the
 * shared table on the first call.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeBaba
  {
    static Hashtable hash;

    public static string Value(string key, EnumBaba mode)
    {
      if(hash==null){Load();}
      // A key outside "0" to "4" finds no row, so the cast gives null and the index throws; "0"
      // returns empty text.
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      hash.Add("0",new string[] { "",     "",    "",             ""});
      hash.Add("1",new string[] { "良",   "良",   "Good to Firm", "Standard"});
      hash.Add("2",new string[] { "稍",   "稍重", "Good",         "Good"});
      hash.Add("3",new string[] { "重",   "重",   "Yielding",     "Muddy"});
      hash.Add("4",new string[] { "不",   "不良", "Soft",         "Sloppy"});
    }
  }
}
