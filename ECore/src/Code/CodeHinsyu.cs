/*
 * Turns a one-digit code into a short or full label, with mode choosing the column. Each row has
 * only two columns, so a mode value outside 0 and 1 throws IndexOutOfRangeException.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeHinsyu
  {
    static Hashtable hash;

    public static string Value(string key, EnumHinsyu mode)
    {
      if(hash==null){Load();}
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      // Keys "0" to "8" are filled, and any other key gives no row and throws in Value.
      hash= new Hashtable();
      hash.Add("0",new string[] { "",   "" });
      hash.Add("1",new string[] { "サラ",  "サラブレッド" });
      hash.Add("2",new string[] { "サラ系","サラブレッド系種" });
      hash.Add("3",new string[] { "準サラ","準サラブレッド" });
      hash.Add("4",new string[] { "軽半",  "軽半血種" });
      hash.Add("5",new string[] { "アア",  "アングロアラブ" });
      hash.Add("6",new string[] { "アラ系","アラブ系種" });
      hash.Add("7",new string[] { "アラブ","アラブ" });
      hash.Add("8",new string[] { "中半",  "中半血種" });
    }
  }
}
