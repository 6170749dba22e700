/*
 * Maps a one-digit code to a Japanese or an English weather word, with mode picking the column,
 * from a table filled on the first call.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeTenko
  {
    static Hashtable hash;

    public static string Value(string key, EnumTenko mode)
    {
      if(hash==null){Load();}
      // Keys outside "0" to "6" throw here.
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      hash.Add("0",new string[] { ""    ,""});
      hash.Add("1",new string[] { "晴" , "Fine"});
      hash.Add("2",new string[] { "曇" , "Cloudy"});
      hash.Add("3",new string[] { "雨" , "Rainy"});
      hash.Add("4",new string[] { "小雨","Drizzle"});
      hash.Add("5",new string[] { "雪" , "Snow"});
      hash.Add("6",new string[] { "小雪","Light Snow"});
    }
  }
}
