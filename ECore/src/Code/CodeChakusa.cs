/*
 * Looks up a three-character code, padded with spaces, and returns one of five text forms chosen
 * by mode. The table is built once, on the first call, and kept in a static field.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeChakusa
  {
    static Hashtable hash;

    public static string Value(string key, EnumChakusa mode)
    {
      if(hash==null){Load();}
      // The key must match exactly, spaces included: "1" finds nothing while "1  " finds the row.
      // A row that is not there gives a null array, which throws when indexed.
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      hash= new Hashtable();
      // Keys are the whole number followed by the fraction digits, so "112" is 1 1/2 and " 34" is
      // 3/4. The columns differ in half- or full-width digits and in the 馬身 suffix, and the word
      // rows carry letter codes in the last column.
      hash.Add("   ",new string[] { "   " ,"   "   ,"   "     ,"   " ,"   "});
      hash.Add(" 12",new string[] { "1/2" ,"1/2"   ,"1/2馬身","1/2馬身","1/2"});
      hash.Add(" 34",new string[] { "3/4" ,"3/4"   ,"3/4馬身","3/4馬身","3/4"});
      hash.Add("1  ",new string[] { "1"   ,"１"    ,"1 馬身","１馬身","１"});
      hash.Add("112",new string[] { "1 1/2","１1/2","1 1/2馬身","１1/2馬身","１1/2"});
      hash.Add("114",new string[] { "1 1/4","１1/4","1 1/4馬身","１1/4馬身","１1/4"});
      hash.Add("134",new string[] { "1 3/4","１3/4","1 3/4馬身","１3/4馬身","１3/4"});
      hash.Add("2  ",new string[] { "2"   ,"２"    ,"2馬身" ,"２馬身","２"});
      hash.Add("212",new string[] { "2 1/2","２1/2","2 1/2馬身","２1/2馬身","２1/2"});
      hash.Add("3  ",new string[] { "3"   ,"３"    ,"3馬身" ,"３馬身","３"});
      hash.Add("312",new string[] { "3 1/2","３1/2","3 1/2馬身","３1/2馬身","３1/2"});
      hash.Add("4  ",new string[] { "4"   ,"４"    ,"4馬身" ,"４馬身","４"});
      hash.Add("5  ",new string[] { "5"   ,"５"    ,"5馬身" ,"５馬身","５"});
      hash.Add("6  ",new string[] { "6"   ,"６"    ,"6馬身" ,"６馬身","６"});
      hash.Add("7  ",new string[] { "7"   ,"７"    ,"7馬身" ,"７馬身","７"});
      hash.Add("8  ",new string[] { "8"   ,"８"    ,"8馬身" ,"８馬身","８"});
      hash.Add("9  ",new string[] { "9"   ,"９"    ,"9馬身" ,"９馬身","９"});
      hash.Add("A  ",new string[] { "頭"  ,"アタマ","アタマ","アタマ","HD"});
      hash.Add("D  ",new string[] { "同着"  , "同着"  , "同着" , "同着" , "DH"});
      hash.Add("H  ",new string[] { "ハナ"  , "ハナ"  , "ハナ" , "ハナ" , "NS"});
      hash.Add("K  ",new string[] { "クビ"  , "クビ"  , "クビ" , "クビ" , "NK"});
      hash.Add("T  ",new string[] { "大差"  , "大差"  , "大差" , "大差" , "DS"});
      hash.Add("Z  ",new string[] { "10"  ,"１０" , "10馬身" ,"１０馬身","１０"});
    }
  }
}
