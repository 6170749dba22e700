/*
 * Converts a three-digit code into one of four text forms chosen by mode. The first call to Value
 * builds a static table of every code, and later calls only read it. Codes 001 to 100 map to
 * amounts in steps of 100万 (one million yen), 701 to 703 and 999 map to named classes, and 000
 * maps to empty text. Codes between these ranges have no row.
 */
using System.Collections;

namespace ECore.Code
{
  public class CodeJyoken
  {
    /// <summary>
    /// Shared by all callers; it stays null until the first Value call fills it, and each run of
    /// Load replaces it with a new Hashtable.
    /// </summary>
    static Hashtable hash;

    /// <summary>
    /// The key must be the exact zero-padded string, such as "005". A boxed int or "5" does not
    /// match, because Hashtable compares keys with their own Equals.
    /// </summary>
    public static string Value(string key, EnumJyoken mode)
    {
      // Load runs while the table is still null, so later calls reuse the rows built the first
      // time.
      if(hash==null){Load();}
      return((string[])(hash[key]))[(int)mode];
    }
    /// <summary>
    /// Fills 105 rows. Add throws on a repeated key, so each code can appear only once, and each
    /// new code needs its own line here.
    /// </summary>
    private static void Load()
    {
      hash= new Hashtable();
      // "000" returns an empty string in every column, so callers can pass it through without a
      // special case.
      hash.Add("000" , new string[] {"", "", "", ""});
      // Column 0 is the short form, and column 1 adds 下. Column 2 writes the amount in full-width
      // digits with 円以下, and column 3 gives it in English in plain yen. For "001", 100万 is 100 ×
      // 10,000 = 1,000,000, written as "1000000 & LESS".
      hash.Add("001" , new string[] {"100万", "100万下", "１００万円以下", "1000000 & LESS"});
      hash.Add("002" , new string[] {"200万", "200万下", "２００万円以下", "2000000 & LESS"});
      hash.Add("003" , new string[] {"300万", "300万下", "３００万円以下", "3000000 & LESS"});
      hash.Add("004" , new string[] {"400万", "400万下", "４００万円以下", "4000000 & LESS"});
      // Rows "005", "010" and "016" add a win-class label to every column, such as "1勝" and "1 Win
      // Class" here. All other amount rows carry only the amount.
      hash.Add("005" , new string[] {"500万 1勝", "500万下 1勝", "５００万円以下　１勝クラス", "5000000 & LESS 1 Win Class"});
      hash.Add("006" , new string[] {"600万", "600万下", "６００万円以下", "6000000 & LESS"});
      hash.Add("007" , new string[] {"700万", "700万下", "７００万円以下", "7000000 & LESS"});
      hash.Add("008" , new string[] {"800万", "800万下", "８００万円以下", "8000000 & LESS"});
      hash.Add("009" , new string[] {"900万", "900万下", "９００万円以下", "9000000 & LESS"});
      // The two-win class is on the 1000万 row, which adds "2勝" and "2 Win Class".
      hash.Add("010" , new string[] {"1000万 2勝", "1000万下 2勝", "１０００万円以下　２勝クラス", "10000000 & LESS 2 Win Class"});
      hash.Add("011" , new string[] {"1100万", "1100万下", "１１００万円以下", "11000000 & LESS"});
      hash.Add("012" , new string[] {"1200万", "1200万下", "１２００万円以下", "12000000 & LESS"});
      hash.Add("013" , new string[] {"1300万", "1300万下", "１３００万円以下", "13000000 & LESS"});
      hash.Add("014" , new string[] {"1400万", "1400万下", "１４００万円以下", "14000000 & LESS"});
      hash.Add("015" , new string[] {"1500万", "1500万下", "１５００万円以下", "15000000 & LESS"});
      // The three-win label is on the 1600万 row, the last of the three class rows.
      hash.Add("016" , new string[] {"1600万 3勝", "1600万下 3勝", "１６００万円以下　３勝クラス", "16000000 & LESS 3 Win Class"});
      hash.Add("017" , new string[] {"1700万", "1700万下", "１７００万円以下", "17000000 & LESS"});
      hash.Add("018" , new string[] {"1800万", "1800万下", "１８００万円以下", "18000000 & LESS"});
      hash.Add("019" , new string[] {"1900万", "1900万下", "１９００万円以下", "19000000 & LESS"});
      // From here to "099" the rows follow one rule: key n gives n × 100万, and column 3 gives n ×
      // 1,000,000. So "020" gives "2000万" and "20000000 & LESS".
      hash.Add("020" , new string[] {"2000万", "2000万下", "２０００万円以下", "20000000 & LESS"});
      hash.Add("021" , new string[] {"2100万", "2100万下", "２１００万円以下", "21000000 & LESS"});
      hash.Add("022" , new string[] {"2200万", "2200万下", "２２００万円以下", "22000000 & LESS"});
      hash.Add("023" , new string[] {"2300万", "2300万下", "２３００万円以下", "23000000 & LESS"});
      hash.Add("024" , new string[] {"2400万", "2400万下", "２４００万円以下", "24000000 & LESS"});
      hash.Add("025" , new string[] {"2500万", "2500万下", "２５００万円以下", "25000000 & LESS"});
      hash.Add("026" , new string[] {"2600万", "2600万下", "２６００万円以下", "26000000 & LESS"});
      hash.Add("027" , new string[] {"2700万", "2700万下", "２７００万円以下", "27000000 & LESS"});
      hash.Add("028" , new string[] {"2800万", "2800万下", "２８００万円以下", "28000000 & LESS"});
      hash.Add("029" , new string[] {"2900万", "2900万下", "２９００万円以下", "29000000 & LESS"});
      hash.Add("030" , new string[] {"3000万", "3000万下", "３０００万円以下", "30000000 & LESS"});
      hash.Add("031" , new string[] {"3100万", "3100万下", "３１００万円以下", "31000000 & LESS"});
      hash.Add("032" , new string[] {"3200万", "3200万下", "３２００万円以下", "32000000 & LESS"});
      hash.Add("033" , new string[] {"3300万", "3300万下", "３３００万円以下", "33000000 & LESS"});
      hash.Add("034" , new string[] {"3400万", "3400万下", "３４００万円以下", "34000000 & LESS"});
      hash.Add("035" , new string[] {"3500万", "3500万下", "３５００万円以下", "35000000 & LESS"});
      hash.Add("036" , new string[] {"3600万", "3600万下", "３６００万円以下", "36000000 & LESS"});
      hash.Add("037" , new string[] {"3700万", "3700万下", "３７００万円以下", "37000000 & LESS"});
      hash.Add("038" , new string[] {"3800万", "3800万下", "３８００万円以下", "38000000 & LESS"});
      hash.Add("039" , new string[] {"3900万", "3900万下", "３９００万円以下", "39000000 & LESS"});
      hash.Add("040" , new string[] {"4000万", "4000万下", "４０００万円以下", "40000000 & LESS"});
      hash.Add("041" , new string[] {"4100万", "4100万下", "４１００万円以下", "41000000 & LESS"});
      hash.Add("042" , new string[] {"4200万", "4200万下", "４２００万円以下", "42000000 & LESS"});
      hash.Add("043" , new string[] {"4300万", "4300万下", "４３００万円以下", "43000000 & LESS"});
      hash.Add("044" , new string[] {"4400万", "4400万下", "４４００万円以下", "44000000 & LESS"});
      hash.Add("045" , new string[] {"4500万", "4500万下", "４５００万円以下", "45000000 & LESS"});
      hash.Add("046" , new string[] {"4600万", "4600万下", "４６００万円以下", "46000000 & LESS"});
      hash.Add("047" , new string[] {"4700万", "4700万下", "４７００万円以下", "47000000 & LESS"});
      hash.Add("048" , new string[] {"4800万", "4800万下", "４８００万円以下", "48000000 & LESS"});
      hash.Add("049" , new string[] {"4900万", "4900万下", "４９００万円以下", "49000000 & LESS"});
      hash.Add("050" , new string[] {"5000万", "5000万下", "５０００万円以下", "50000000 & LESS"});
      hash.Add("051" , new string[] {"5100万", "5100万下", "５１００万円以下", "51000000 & LESS"});
      hash.Add("052" , new string[] {"5200万", "5200万下", "５２００万円以下", "52000000 & LESS"});
      hash.Add("053" , new string[] {"5300万", "5300万下", "５３００万円以下", "53000000 & LESS"});
      hash.Add("054" , new string[] {"5400万", "5400万下", "５４００万円以下", "54000000 & LESS"});
      hash.Add("055" , new string[] {"5500万", "5500万下", "５５００万円以下", "55000000 & LESS"});
      hash.Add("056" , new string[] {"5600万", "5600万下", "５６００万円以下", "56000000 & LESS"});
      hash.Add("057" , new string[] {"5700万", "5700万下", "５７００万円以下", "57000000 & LESS"});
      hash.Add("058" , new string[] {"5800万", "5800万下", "５８００万円以下", "58000000 & LESS"});
      hash.Add("059" , new string[] {"5900万", "5900万下", "５９００万円以下", "59000000 & LESS"});
      hash.Add("060" , new string[] {"6000万", "6000万下", "６０００万円以下", "60000000 & LESS"});
      hash.Add("061" , new string[] {"6100万", "6100万下", "６１００万円以下", "61000000 & LESS"});
      hash.Add("062" , new string[] {"6200万", "6200万下", "６２００万円以下", "62000000 & LESS"});
      hash.Add("063" , new string[] {"6300万", "6300万下", "６３００万円以下", "63000000 & LESS"});
      hash.Add("064" , new string[] {"6400万", "6400万下", "６４００万円以下", "64000000 & LESS"});
      hash.Add("065" , new string[] {"6500万", "6500万下", "６５００万円以下", "65000000 & LESS"});
      hash.Add("066" , new string[] {"6600万", "6600万下", "６６００万円以下", "66000000 & LESS"});
      hash.Add("067" , new string[] {"6700万", "6700万下", "６７００万円以下", "67000000 & LESS"});
      hash.Add("068" , new string[] {"6800万", "6800万下", "６８００万円以下", "68000000 & LESS"});
      hash.Add("069" , new string[] {"6900万", "6900万下", "６９００万円以下", "69000000 & LESS"});
      hash.Add("070" , new string[] {"7000万", "7000万下", "７０００万円以下", "70000000 & LESS"});
      hash.Add("071" , new string[] {"7100万", "7100万下", "７１００万円以下", "71000000 & LESS"});
      hash.Add("072" , new string[] {"7200万", "7200万下", "７２００万円以下", "72000000 & LESS"});
      hash.Add("073" , new string[] {"7300万", "7300万下", "７３００万円以下", "73000000 & LESS"});
      hash.Add("074" , new string[] {"7400万", "7400万下", "７４００万円以下", "74000000 & LESS"});
      hash.Add("075" , new string[] {"7500万", "7500万下", "７５００万円以下", "75000000 & LESS"});
      hash.Add("076" , new string[] {"7600万", "7600万下", "７６００万円以下", "76000000 & LESS"});
      hash.Add("077" , new string[] {"7700万", "7700万下", "７７００万円以下", "77000000 & LESS"});
      hash.Add("078" , new string[] {"7800万", "7800万下", "７８００万円以下", "78000000 & LESS"});
      hash.Add("079" , new string[] {"7900万", "7900万下", "７９００万円以下", "79000000 & LESS"});
      hash.Add("080" , new string[] {"8000万", "8000万下", "８０００万円以下", "80000000 & LESS"});
      hash.Add("081" , new string[] {"8100万", "8100万下", "８１００万円以下", "81000000 & LESS"});
      hash.Add("082" , new string[] {"8200万", "8200万下", "８２００万円以下", "82000000 & LESS"});
      hash.Add("083" , new string[] {"8300万", "8300万下", "８３００万円以下", "83000000 & LESS"});
      hash.Add("084" , new string[] {"8400万", "8400万下", "８４００万円以下", "84000000 & LESS"});
      hash.Add("085" , new string[] {"8500万", "8500万下", "８５００万円以下", "85000000 & LESS"});
      hash.Add("086" , new string[] {"8600万", "8600万下", "８６００万円以下", "86000000 & LESS"});
      hash.Add("087" , new string[] {"8700万", "8700万下", "８７００万円以下", "87000000 & LESS"});
      hash.Add("088" , new string[] {"8800万", "8800万下", "８８００万円以下", "88000000 & LESS"});
      hash.Add("089" , new string[] {"8900万", "8900万下", "８９００万円以下", "89000000 & LESS"});
      hash.Add("090" , new string[] {"9000万", "9000万下", "９０００万円以下", "90000000 & LESS"});
      hash.Add("091" , new string[] {"9100万", "9100万下", "９１００万円以下", "91000000 & LESS"});
      hash.Add("092" , new string[] {"9200万", "9200万下", "９２００万円以下", "92000000 & LESS"});
      hash.Add("093" , new string[] {"9300万", "9300万下", "９３００万円以下", "93000000 & LESS"});
      hash.Add("094" , new string[] {"9400万", "9400万下", "９４００万円以下", "94000000 & LESS"});
      hash.Add("095" , new string[] {"9500万", "9500万下", "９５００万円以下", "95000000 & LESS"});
      hash.Add("096" , new string[] {"9600万", "9600万下", "９６００万円以下", "96000000 & LESS"});
      hash.Add("097" , new string[] {"9700万", "9700万下", "９７００万円以下", "97000000 & LESS"});
      hash.Add("098" , new string[] {"9800万", "9800万下", "９８００万円以下", "98000000 & LESS"});
      hash.Add("099" , new string[] {"9900万", "9900万下", "９９００万円以下", "99000000 & LESS"});
      // "100" breaks the pattern. Columns 0 and 1 use 1億 (10,000万) and drop 下, while column 3 is
      // "100000000 & LESS".
      hash.Add("100" , new string[] {"1億", "1億", "１億円以下", "100000000 & LESS"});
      // Keys jump from "100" to "701", so any code between them, or between "703" and "999",
      // throws in Value. In rows "701" to "703", all three Japanese columns read the same.
      hash.Add("701" , new string[] {"新馬", "新馬", "新馬", "NEWCOMER"});
      hash.Add("702" , new string[] {"未出走", "未出走", "未出走", "UNRACED"});
      hash.Add("703" , new string[] {"未勝利", "未勝利", "未勝利", "MAIDEN"});
      // "999" is the only row whose short column uses Latin letters, "OP", while columns 1 and 2
      // read "オープン".
      hash.Add("999" , new string[] {"OP", "オープン", "オープン", "OPEN"});
    }
  }
}
