/*
 * Looks up a two-digit code and returns one of six descriptions. They run from a one-character
 * surface mark through direction, short and long Japanese forms and an English name to a
 * one-letter code. Value builds the static table on its first call, casts the row to string[] and
 * returns the column given by mode's integer value. Codes 10 to 29 are flat races, 51 to 59 are
 * jumps, and 00 is empty text.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeTrack
  {
    /// <summary>
    /// Stays null until the first Value call; after that, every lookup reads this one table.
    /// </summary>
    static Hashtable hash;

    public static string Value(string key, EnumTrack mode)
    {
      if(hash==null){Load();}
      // With key "23" and a mode of value 4, this returns "Dirt". An unpadded key such as "9"
      // yields a null row, and a mode value outside 0 to 5 throws IndexOutOfRangeException.
      return((string[])(hash[key]))[(int)mode];
    }
    private static void Load()
    {
      // Every row here has six columns, so any mode value from 0 to 5 works for any key that has a
      // row.
      hash= new Hashtable();
	// Column 1 is 直, 左 or 右 for flat codes. Codes 10 and 29 are the only flat rows marked 直, and
	// their English columns add "Str.".
	hash.Add( "10" , new string[] { "芝",  "直"  , "芝・直"        , "平地　芝 　　 直線"                  , "Turf Str."         , "T" });
	hash.Add( "11" , new string[] { "芝",  "左"  , "芝・左"        , "平地　芝 　　 左回り"                , "Turf"              , "T" });
	hash.Add( "12" , new string[] { "芝",  "左"  , "芝・左外"      , "平地　芝  　　左回り  外回り"        , "Turf"              , "T" });
	hash.Add( "13" , new string[] { "芝",  "左"  , "芝・左内→外"  , "平地　芝  　　左回り  内－外回り"    , "Turf"              , "T" });
	hash.Add( "14" , new string[] { "芝",  "左"  , "芝・左外→内"  , "平地　芝  　　左回り  外－内回り"    , "Turf"              , "T" });
	hash.Add( "15" , new string[] { "芝",  "左"  , "芝・左内２周"  , "平地　芝  　　左回り  内２周"        , "Turf"              , "T" });
	hash.Add( "16" , new string[] { "芝",  "左"  , "芝・左外２周"  , "平地　芝  　　左回り  外２周"        , "Turf"              , "T" });
	hash.Add( "17" , new string[] { "芝",  "右"  , "芝・右"        , "平地　芝  　　右回り"                , "Turf"              , "T" });
	hash.Add( "18" , new string[] { "芝",  "右"  , "芝・右外"      , "平地　芝  　　右回り  外回り"        , "Turf"              , "T" });
	hash.Add( "19" , new string[] { "芝",  "右"  , "芝・右内→外"  , "平地　芝  　　右回り  内－外回り"    , "Turf"              , "T" });
	hash.Add( "20" , new string[] { "芝",  "右"  , "芝・右外→内"  , "平地　芝  　　右回り  外－内回り"    , "Turf"              , "T" });
	hash.Add( "21" , new string[] { "芝",  "右"  , "芝・右内２周"  , "平地　芝  　　右回り  内２周"        , "Turf"              , "T" });
	hash.Add( "22" , new string[] { "芝",  "右"  , "芝・右外２周"  , "平地　芝  　　右回り  外２周"        , "Turf"              , "T" });
	// In the last column, codes 10 to 22 give T, codes 23 to 26 and 29 give D, and codes 27 and 28
	// give S.
	hash.Add( "23" , new string[] { "ダ",  "左"  , "ダート・左"    , "平地　ダート  左回り"                , "Dirt"              , "D" });
	hash.Add( "24" , new string[] { "ダ",  "右"  , "ダート・右"    , "平地　ダート  右回り"                , "Dirt"              , "D" });
	hash.Add( "25" , new string[] { "ダ",  "左"  , "ダート・左内"  , "平地　ダート　左回り　内回り"        , "Dirt"              , "D" });
	hash.Add( "26" , new string[] { "ダ",  "右"  , "ダート・右外"  , "平地　ダート　右回り　外回り"        , "Dirt"              , "D" });
	hash.Add( "27" , new string[] { "サ",  "左"  , "サンド・左"    , "平地　サンド　左回り"              , "Sand"              , "S" });
	hash.Add( "28" , new string[] { "サ",  "右"  , "サンド・右"    , "平地　サンド　右回り"              , "Sand"              , "S" });
	hash.Add( "29" , new string[] { "ダ",  "直"  , "ダート・直"    , "平地　ダート  直線"                  , "Dirt Str."         , "D" });
	// Codes 30 to 50 are absent, and a lookup for any of them throws.
	// From code 51 on the first column is 障 (jump) instead of the surface, and the last column is J.
	hash.Add( "51" , new string[] { "障",  "襷"  , "芝・襷"        , "障害　芝  襷"                        , "Turf"              , "J" });
	// Code 52 is the one jump row whose English column names two surfaces, "Turf→Dirt".
	hash.Add( "52" , new string[] { "障",  "－"  , "芝→ダート"    , "障害　芝　ダート"                    , "Turf→Dirt"         , "J" });
	// Code 53 is the only jump row with a direction, 左; the rest use 襷 or －.
	hash.Add( "53" , new string[] { "障",  "左"  , "芝・左"        , "障害　芝・左"                        , "Turf"              , "J" });
	hash.Add( "54" , new string[] { "障",  "－"  , "芝"            , "障害　芝"                            , "Turf"              , "J" });
	hash.Add( "55" , new string[] { "障",  "－"  , "芝・外"        , "障害　芝  外回り"                    , "Turf"              , "J" });
	hash.Add( "56" , new string[] { "障",  "－"  , "芝・外→内"    , "障害　芝  外－内回り"                , "Turf"              , "J" });
	hash.Add( "57" , new string[] { "障",  "－"  , "芝・内→外"    , "障害　芝  内－外回り"                , "Turf"              , "J" });
	hash.Add( "58" , new string[] { "障",  "－"  , "芝・内２周"    , "障害　芝  内２周"                    , "Turf"              , "J" });
	hash.Add( "59" , new string[] { "障",  "－"  , "芝・外２周"    , "障害　芝  外２周"                    , "Turf"              , "J" });
	// Code "00" maps to empty strings in all six columns.
	hash.Add( "00" , new string[] { "" , ""      , ""              , ""                                        , ""                  ,""  });
    }
  }
}
