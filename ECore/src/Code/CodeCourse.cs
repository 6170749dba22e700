/*
 * Translates two-character course and country codes into display strings of different lengths and
 * languages. Value is the only entry point. On its first call it fills a static Hashtable through
 * Load, then returns one column of the six-element string array stored under the key, choosing the
 * column by casting the mode to int. The table is built once and shared by every later call, and
 * no shown code changes it afterwards. Keys 01 to 10 and 30 to 61 hold racecourses, and keys that
 * start with a letter hold countries.
 */
using System;
using System.Collections;

namespace ECore.Code
{
    public class CodeCourse
    {
        /// <summary>
        /// Maps each code string to a String[] of six display forms. It stays null until the first
        /// Value call runs Load, and only Load assigns it.
        /// </summary>
        private static Hashtable hash;

        /// <summary>
        /// Returns column (int)mode of the row for key; for example, Value("05", m) yields "東京競馬場"
        /// when (int)m is 3 and "TOKYO" when it is 5. Keys must match exactly, so "5" finds nothing
        /// where "05" does. An absent key makes the Hashtable indexer return null, and indexing
        /// that null throws NullReferenceException. A null key throws ArgumentNullException, and a
        /// mode outside 0 to 5 throws IndexOutOfRangeException.
        /// </summary>
        public static string Value(string key, EnumCourse mode)
        {
            if (hash == null)
            {
                Load();
            }
            return ((String[])hash[key])[(int)mode];
        }

        private static void Load()
        {
            // Rows go into a local table and are assigned to hash only at the end, so hash stays
            // null until every row has been added. If an Add throws, for example on a repeated
            // key, the next Value call runs Load again from the start.
            Hashtable table = new Hashtable();

            // Every row uses the same column order: 0 is one character, 1 is two characters, 2 is
            // up to three characters, 3 is the full Japanese name, 4 is a Latin abbreviation
            // (empty for racecourses) and 5 is the English name. Code "00" returns "" in any
            // column instead of throwing.
            table.Add("00", new String[] { "", "", "", "", "", "" });
            // The one-character column is not unique across the table: "福" belongs to both 03 and
            // 53, and "中" to 06, 57 and F1. That column therefore cannot be turned back into a
            // key.
            table.Add("01", new String[] { "札", "札幌", "札幌", "札幌競馬場", "", "SAPPORO" });
            table.Add("02", new String[] { "函", "函館", "函館", "函館競馬場", "", "HAKODATE" });
            table.Add("03", new String[] { "福", "福島", "福島", "福島競馬場", "", "FUKUSHIMA" });
            table.Add("04", new String[] { "新", "新潟", "新潟", "新潟競馬場", "", "NIIGATA" });
            table.Add("05", new String[] { "東", "東京", "東京", "東京競馬場", "", "TOKYO" });
            table.Add("06", new String[] { "中", "中山", "中山", "中山競馬場", "", "NAKAYAMA" });
            table.Add("07", new String[] { "名", "中京", "中京", "中京競馬場", "", "CHUKYO" });
            table.Add("08", new String[] { "京", "京都", "京都", "京都競馬場", "", "KYOTO" });
            table.Add("09", new String[] { "阪", "阪神", "阪神", "阪神競馬場", "", "HANSHIN" });
            table.Add("10", new String[] { "小", "小倉", "小倉", "小倉競馬場", "", "KOKURA" });

            // Codes 11 to 29 have no rows, so looking them up throws. The racecourse block resumes
            // at 30 and runs without gaps to 61.
            table.Add("30", new String[] { "門", "門別", "門別", "門別競馬場", "", "MONBETSU" });
            table.Add("31", new String[] { "北", "北見", "北見", "北見競馬場", "", "KITAMI" });
            // When a name has three characters, column 1 keeps the first two and column 2 keeps
            // all three, as with 岩見 and 岩見沢 here.
            table.Add("32", new String[] { "岩", "岩見", "岩見沢", "岩見沢競馬場", "", "IWAMIZAWA" });
            table.Add("33", new String[] { "帯", "帯広", "帯広", "帯広競馬場", "", "OBIHIRO" });
            table.Add("34", new String[] { "旭", "旭川", "旭川", "旭川競馬場", "", "ASAHIKAWA" });
            table.Add("35", new String[] { "盛", "盛岡", "盛岡", "盛岡競馬場", "", "MORIOKA" });
            table.Add("36", new String[] { "水", "水沢", "水沢", "水沢競馬場", "", "MIZUSAWA" });
            table.Add("37", new String[] { "上", "上山", "上山", "上山競馬場", "", "KAMINOYAMA" });
            table.Add("38", new String[] { "三", "三条", "三条", "三条競馬場", "", "SANJYO" });
            table.Add("39", new String[] { "足", "足利", "足利", "足利競馬場", "", "ASHIKAGA" });
            table.Add("40", new String[] { "宇", "宇都", "宇都宮", "宇都宮競馬場", "", "UTSUNOMIYA" });
            table.Add("41", new String[] { "高", "高崎", "高崎", "高崎競馬場", "", "TAKASAKI" });
            table.Add("42", new String[] { "浦", "浦和", "浦和", "浦和競馬場", "", "URAWA" });
            table.Add("43", new String[] { "船", "船橋", "船橋", "船橋競馬場", "", "FUNABASHI" });
            table.Add("44", new String[] { "大", "大井", "大井", "大井競馬場", "", "OHI" });
            table.Add("45", new String[] { "川", "川崎", "川崎", "川崎競馬場", "", "KAWASAKI" });
            table.Add("46", new String[] { "金", "金沢", "金沢", "金沢競馬場", "", "KANAZAWA" });
            table.Add("47", new String[] { "笠", "笠松", "笠松", "笠松競馬場", "", "KASAMATSU" });
            table.Add("48", new String[] { "古", "名古", "名古屋", "名古屋競馬場", "", "NAGOYA" });
            table.Add("49", new String[] { "紀", "紀三", "紀三寺", "紀三井寺競馬場", "", "KIMIIDERA" });
            table.Add("50", new String[] { "園", "園田", "園田", "園田競馬場", "", "SONODA" });
            table.Add("51", new String[] { "姫", "姫路", "姫路", "姫路競馬場", "", "HIMEJI" });
            table.Add("52", new String[] { "益", "益田", "益田", "益田競馬場", "", "MASUDA" });
            table.Add("53", new String[] { "福", "福山", "福山", "福山競馬場", "", "FUKUYAMA" });
            table.Add("54", new String[] { "高", "高知", "高知", "高知競馬場", "", "KOCHI" });
            table.Add("55", new String[] { "佐", "佐賀", "佐賀", "佐賀競馬場", "", "SAGA" });
            table.Add("56", new String[] { "荒", "荒尾", "荒尾", "荒尾競馬場", "", "ARAO" });
            table.Add("57", new String[] { "中", "中津", "中津", "中津競馬場", "", "NAKATSU" });
            // Rows 58 to 61 repeat the names of 01, 02, 04 and 07. They prefix the short columns
            // with N- and add （地方競馬） and (NAR) to the full and English names, so one racecourse
            // name appears under two codes with different labels.
            table.Add("58", new String[] { "札", "N-札", "N-札幌", "札幌競馬場（地方競馬）", "", "SAPPORO(NAR)" });
            table.Add("59", new String[] { "函", "N-函", "N-函館", "函館競馬場（地方競馬）", "", "HAKODATE(NAR)" });
            table.Add("60", new String[] { "新", "N-新", "N-新潟", "新潟競馬場（地方競馬）", "", "NIIGATA(NAR)" });
            table.Add("61", new String[] { "名", "N-中", "N-中京", "中京競馬場（地方競馬）", "", "CHUKYO(NAR)" });

            // Country keys begin with a letter and mostly step by two (A0, A2, A4 ...). Odd keys
            // such as A1 are absent and throw, although C5, C7 and F1 do exist. Row A0 leaves
            // columns 4 and 5 empty.
            table.Add("A0", new String[] { "外", "他外", "他外国", "その他の外国", "", "" });
            table.Add("A2", new String[] { "日", "日本", "日本", "日本", "JPN", "Japan" });
            table.Add("A4", new String[] { "米", "アメ", "アメリ", "アメリカ", "USA", "United States of America" });
            table.Add("A6", new String[] { "英", "イギ", "イギリ", "イギリス", "GB", "Great Britain" });
            table.Add("A8", new String[] { "仏", "フラ", "フラン", "フランス", "FR", "France" });
            table.Add("B0", new String[] { "印", "イン", "インド", "インド", "IND", "India" });
            table.Add("B2", new String[] { "愛", "アイ", "アイル", "アイルランド", "IRE", "Ireland" });
            table.Add("B4", new String[] { "新", "ニュ", "ニュー", "ニュージーランド", "NZ", "New Zealand" });
            table.Add("B6", new String[] { "豪", "オー", "オース", "オーストラリア", "AUS", "Australia" });
            table.Add("B8", new String[] { "加", "カナ", "カナダ", "カナダ", "CAN", "Canada" });
            table.Add("C0", new String[] { "伊", "イタ", "イタリ", "イタリア", "ITY", "Italy" });
            table.Add("C2", new String[] { "独", "ドイ", "ドイツ", "ドイツ", "GER", "Germany" });
            // Rows C4, F4, F6, G4, G6 and G8 hold "" in every column, so lookups on them succeed
            // and return an empty string, just as 00 does.
            table.Add("C4", new String[] { "", "", "", "", "", "" });
            table.Add("C5", new String[] { "オ", "オマ", "オマー", "オマーン", "OMN", "Oman" });
            table.Add("C6", new String[] { "イ", "イラ", "イラク", "イラク", "IRQ", "Iraq" });
            table.Add("C7", new String[] { "首", "ア首", "アラブ", "アラブ首長国連邦", "UAE", "United Arab Emirates" });
            table.Add("C8", new String[] { "叙", "シリ", "シリア", "シリア", "SYR", "Syrian" });
            table.Add("D0", new String[] { "瑞", "スウ", "スウェ", "スウェーデン", "SWE", "Sweden" });
            table.Add("D2", new String[] { "洪", "ハン", "ハンガ", "ハンガリー", "HUN", "Hungary" });
            table.Add("D4", new String[] { "葡", "ポル", "ポルト", "ポルトガル", "POR", "Portugal" });
            table.Add("D6", new String[] { "露", "ロシ", "ロシア", "ロシア", "RUS", "Russia" });
            table.Add("D8", new String[] { "宇", "ウル", "ウルグ", "ウルグアイ", "URU", "Uruguay" });
            table.Add("E0", new String[] { "秘", "ペル", "ペルー", "ペルー", "PER", "Peru" });
            table.Add("E2", new String[] { "亜", "アル", "アルゼ", "アルゼンチン", "ARG", "Argentina" });
            table.Add("E4", new String[] { "伯", "ブラ", "ブラジ", "ブラジル", "BRZ", "Brazil" });
            table.Add("E6", new String[] { "白", "ベル", "ベルギ", "ベルギー", "BEL", "Belgium" });
            table.Add("E8", new String[] { "土", "トル", "トルコ", "トルコ", "TUR", "Turkey" });
            table.Add("F0", new String[] { "韓", "韓国", "韓国", "韓国", "KOR", "Korea" });
            table.Add("F1", new String[] { "中", "中国", "中国", "中国", "CHN", "China" });
            table.Add("F2", new String[] { "智", "チリ", "チリ", "チリ", "CHI", "Chile" });
            table.Add("F4", new String[] { "", "", "", "", "", "" });
            table.Add("F6", new String[] { "", "", "", "", "", "" });
            table.Add("F8", new String[] { "巴", "パナ", "パナマ", "パナマ", "PAN", "Panama" });
            table.Add("G0", new String[] { "香", "香港", "香港", "香港", "HK", "Hong Kong" });
            table.Add("G2", new String[] { "西", "スペ", "スペイ", "スペイン", "SPA", "Spain" });
            table.Add("G4", new String[] { "", "", "", "", "", "" });
            table.Add("G6", new String[] { "", "", "", "", "", "" });
            table.Add("G8", new String[] { "", "", "", "", "", "" });
            // The abbreviation column is not unique either: C2, H0 and N0 all give GER, and I4 and
            // I6 both give CZE. Likewise F8 and N2 share "巴" in column 0.
            table.Add("H0", new String[] { "独", "西独", "西独", "西ドイツ", "GER", "West Germany" });
            table.Add("H2", new String[] { "南", "南ア", "南アフ", "南アフリカ", "SAF", "South Africa" });
            table.Add("H4", new String[] { "ス", "スイ", "スイス", "スイス", "SWI", "Switzerland" });
            table.Add("H6", new String[] { "モ", "モナ", "モナコ", "モナコ", "MCO", "Monaco" });
            table.Add("H8", new String[] { "比", "フィ", "フィリ", "フィリピン", "PHI", "Philippines" });
            table.Add("I0", new String[] { "プ", "プエ", "プエル", "プエルトリコ", "PUE", "Puerto Rico" });
            table.Add("I2", new String[] { "コ", "コロ", "コロン", "コロンビア", "COL", "Colombia" });
            table.Add("I4", new String[] { "チ", "チェ", "チェコ", "チェコスロバキア", "CZE", "Czechoslovakia" });
            table.Add("I6", new String[] { "チ", "チェ", "チェコ", "チェコ", "CZE", "Czech Republic" });
            table.Add("I8", new String[] { "ス", "スロ", "スロバ", "スロバキア", "SLO", "Slovakia" });
            table.Add("J0", new String[] { "エ", "エク", "エクア", "エクアドル", "ECU", "Ecuador" });
            table.Add("J2", new String[] { "ギ", "ギリ", "ギリシ", "ギリシャ", "GR", "Greece" });
            table.Add("J4", new String[] { "馬", "マレ", "マレー", "マレーシア", "MAL", "Malaysia" });
            table.Add("J6", new String[] { "墨", "メキ", "メキシ", "メキシコ", "MEX", "Mexico" });
            table.Add("J8", new String[] { "摩", "モロ", "モロッ", "モロッコ", "MOR", "Morocco" });
            table.Add("K0", new String[] { "基", "パキ", "パキス", "パキスタン", "PAK", "Pakistan" });
            table.Add("K2", new String[] { "波", "ポー", "ポーラ", "ポーランド", "POL", "Poland" });
            table.Add("K4", new String[] { "拉", "パラ", "パラグ", "パラグアイ", "PRY", "Paraguay" });
            table.Add("K6", new String[] { "サ", "サウ", "サウジ", "サウジアラビア", "SDA", "Saudi Arabia" });
            table.Add("K8", new String[] { "キ", "キプ", "キプロ", "キプロス", "CYP", "Cyprus" });
            table.Add("L0", new String[] { "泰", "タイ", "タイ", "タイ", "THA", "Thailand" });
            table.Add("L2", new String[] { "烏", "ウク", "ウクラ", "ウクライナ", "UKR", "Ukraine" });
            table.Add("L4", new String[] { "ベ", "ベネ", "ベネゼ", "ベネズエラ", "VEN", "Venezuela" });
            table.Add("L6", new String[] { "ユ", "ユー", "ユーゴ", "ユーゴスラビア", "YUG", "Yugoslavia" });
            table.Add("L8", new String[] { "丁", "デン", "デンマ", "デンマーク", "DEN", "Denmark" });
            table.Add("M0", new String[] { "嘉", "シン", "シンガ", "シンガポール", "SIN", "Singapore" });
            table.Add("M2", new String[] { "澳", "マカ", "マカオ", "マカオ", "MAC", "Macau" });
            table.Add("M4", new String[] { "墺", "墺国", "墺国", "オーストリア", "AUT", "Austria" });
            table.Add("M6", new String[] { "約", "ヨル", "ヨルダ", "ヨルダン", "JOR", "Jordan" });
            table.Add("M8", new String[] { "華", "カタ", "カタル", "カタール", "QAT", "Qatar" });
            table.Add("N0", new String[] { "独", "東独", "東独", "東ドイツ", "GER", "East Germany" });
            table.Add("N2", new String[] { "巴", "巴林", "バーレ", "バーレーン", "BHR", "Bahrain" });

            // Assigning the finished table is the last step, and after it Value reads this
            // instance without calling Load again.
            hash = table;
        }
    }
}
