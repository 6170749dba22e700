/*
 * Holds one fixed-width record as 227 string fields and fills them from a byte range of a shared
 * buffer. SetData takes a start offset and an encoding. It then asks ECoreEncode.Conv for each
 * field in declaration order, giving the field's offset and width. The offsets form one unbroken
 * chain from start to start + 1606, so the record spans 1607 bytes. The buffer is not passed in;
 * it is reached through ECoreBuffer, so it must already hold the record's bytes when SetData runs.
 * GetKeys names KettoNum as the key field for callers that need one.
 */
using System.Data.SqlTypes;
using ECore.Code;

namespace ECore.Struct
{
    /// <summary>
    /// UMA is a value type, so copying it copies all 227 string references. SetData called on a
    /// copy fills only that copy, so call it on the variable or array element that is meant to keep
    /// the data. A default UMA has every field null until SetData runs, because the struct's
    /// default zeroes every field and string is a reference type. Nothing in this struct parses,
    /// trims or checks the text; each field holds whatever Conv returned for its byte range.
    /// </summary>
    public struct UMA
    {
        /// <summary>
        /// This field sits at start + 0 and is the first of the chain. SetData reads it like any
        /// other field and does not test its value before reading the rest. A record whose first
        /// two bytes are unexpected is therefore still split into all 227 fields.
        /// </summary>
        public string RecordSpec;                                   // char[2] レコード種別
        /// <summary>
        /// This field sits at start + 2, right after the 2-byte RecordSpec.
        /// </summary>
        public string DataKubun;                                    // char[1] データ区分
        /// <summary>
        /// This field sits at start + 3 through start + 10. It is kept as eight characters of text
        /// with no date parsing here. A caller that needs a date value must parse it and deal with
        /// blank content itself.
        /// </summary>
        public string MakeDate;                                     // char[8] データ作成年月日
        /// <summary>
        /// This field sits at start + 11 through start + 20. GetKeys refers to this field by the
        /// string literal "KettoNum", not by nameof. Renaming the field therefore leaves GetKeys
        /// pointing at a name that no longer exists, and the compiler will not catch it.
        /// </summary>
        public string KettoNum;                                     // char[10] 血統登録番号
        /// <summary>
        /// This field sits at start + 21, the single byte between KettoNum and RegDate.
        /// </summary>
        public string DelKubun;                                     // char[1] 抹消区分
        /// <summary>
        /// This field sits at start + 22 through start + 29, and DelDate follows at 30. Like
        /// MakeDate, it is stored as text and not converted to a date here.
        /// </summary>
        public string RegDate;                                      // char[8] 馬登録年月日
        public string DelDate;                                      // char[8] 抹消年月日
        /// <summary>
        /// This field sits at start + 38 through start + 45, the last of the three 8-byte dates
        /// (22, 30, 38) that run back to back.
        /// </summary>
        public string BirthDate;                                    // char[8] 生年月日
        /// <summary>
        /// Bamei sits at start + 46 and BameiKana at start + 82, each 36 wide. BameiEng then starts
        /// at start + 118 and is 60 wide, so it runs to start + 177.
        /// </summary>
        public string Bamei;                                        // char[36] 馬名
        public string BameiKana;                                    // char[36] 馬名半角ｶﾅ
        public string BameiEng;                                     // char[60] 馬名欧字
        /// <summary>
        /// This field sits at start + 178, the single byte right after the 60-byte BameiEng.
        /// </summary>
        public string ZaikyuFlag;                                   // char[1] 在厩フラグ
        /// <summary>
        /// This field sits at start + 179 through start + 197. It is filled like the others, so the
        /// struct covers the full record. The four code fields after it start at start + 198.
        /// </summary>
        public string Reserved;                                     // char[19] 予備
        /// <summary>
        /// UmaKigoCD, SexCD, HinsyuCD and KeiroCD take widths 2, 1, 1 and 2 at offsets 198, 200,
        /// 201 and 202. They end at start + 203. Their values are kept as raw text codes and are
        /// not mapped to any enum here.
        /// </summary>
        public string UmaKigoCD;                                    // char[2] 馬記号コード
        public string SexCD;                                        // char[1] 性別コード
        public string HinsyuCD;                                     // char[1] 品種コード
        public string KeiroCD;                                      // char[2] 毛色コード
        /// <summary>
        /// This field begins 14 pedigree pairs, each a 10-wide number and a 36-wide name, 46 per
        /// pair. Pair n starts at start + 204 + (n - 1) * 46. For example, pair 5 starts at 204 + 4
        /// * 46 = 388, which matches Ketto3InfoHansyokuNum5. The name of each pair starts 10 later,
        /// at 398.
        /// </summary>
        public string Ketto3InfoHansyokuNum1;                       // char[10] 父馬繁殖登録番号
        public string Ketto3InfoBamei1;                             // char[36] 父馬名
        public string Ketto3InfoHansyokuNum2;                       // char[10] 母馬繁殖登録番号
        public string Ketto3InfoBamei2;                             // char[36] 母馬名
        public string Ketto3InfoHansyokuNum3;                       // char[10] 父父馬繁殖登録番号
        public string Ketto3InfoBamei3;                             // char[36] 父父馬名
        public string Ketto3InfoHansyokuNum4;                       // char[10] 父母馬繁殖登録番号
        public string Ketto3InfoBamei4;                             // char[36] 父母馬名
        public string Ketto3InfoHansyokuNum5;                       // char[10] 母父馬繁殖登録番号
        public string Ketto3InfoBamei5;                             // char[36] 母父馬名
        public string Ketto3InfoHansyokuNum6;                       // char[10] 母母馬繁殖登録番号
        /// <summary>
        /// Pair 7 starts at 204 + 6 * 46 = 480, and its name at 490. The trailing numbers of the
        /// field names match the order in which SetData reads the pairs.
        /// </summary>
        public string Ketto3InfoBamei6;                             // char[36] 母母馬名
        public string Ketto3InfoHansyokuNum7;                       // char[10] 父父父馬繁殖登録番号
        public string Ketto3InfoBamei7;                             // char[36] 父父父馬名
        public string Ketto3InfoHansyokuNum8;                       // char[10] 父父母馬繁殖登録番号
        public string Ketto3InfoBamei8;                             // char[36] 父父母馬名
        public string Ketto3InfoHansyokuNum9;                       // char[10] 父母父馬繁殖登録番号
        public string Ketto3InfoBamei9;                             // char[36] 父母父馬名
        public string Ketto3InfoHansyokuNum10;                      // char[10] 父母母馬繁殖登録番号
        public string Ketto3InfoBamei10;                            // char[36] 父母母馬名
        public string Ketto3InfoHansyokuNum11;                      // char[10] 母父父馬繁殖登録番号
        public string Ketto3InfoBamei11;                            // char[36] 母父父馬名
        public string Ketto3InfoHansyokuNum12;                      // char[10] 母父母馬繁殖登録番号
        public string Ketto3InfoBamei12;                            // char[36] 母父母馬名
        public string Ketto3InfoHansyokuNum13;                      // char[10] 母母父馬繁殖登録番号
        public string Ketto3InfoBamei13;                            // char[36] 母母父馬名
        /// <summary>
        /// This field begins pair 14, the last, at 204 + 13 * 46 = 802. Its name runs from start +
        /// 812 to start + 847, so the pedigree block ends exactly where TozaiCD begins.
        /// </summary>
        public string Ketto3InfoHansyokuNum14;                      // char[10] 母母母馬繁殖登録番号
        public string Ketto3InfoBamei14;                            // char[36] 母母母馬名
        /// <summary>
        /// This field sits at start + 848, which is 204 + 14 * 46. It is the first field after the
        /// pedigree block.
        /// </summary>
        public string TozaiCD;                                      // char[1] 東西所属コード
        /// <summary>
        /// ChokyosiCode sits at start + 849 (5 wide) and ChokyosiRyakusyo at start + 854 (8 wide).
        /// Syotai follows at start + 862.
        /// </summary>
        public string ChokyosiCode;                                 // char[5] 調教師コード
        public string ChokyosiRyakusyo;                             // char[8] 調教師名略称
        public string Syotai;                                       // char[20] 招待地域名
        /// <summary>
        /// The breeder fields run from start + 882 (code, 8 wide) to start + 890 (name, 72 wide).
        /// The name ends at start + 961, and SanchiName starts at 962.
        /// </summary>
        public string BreederCode;                                  // char[8] 生産者コード
        public string BreederName;                                  // char[72] 生産者名
        public string SanchiName;                                   // char[20] 産地名
        /// <summary>
        /// BanusiCode sits at start + 982 and BanusiName at start + 988. The 64-wide name ends at
        /// start + 1051, the last variable-width text field before the fixed numeric runs.
        /// </summary>
        public string BanusiCode;                                   // char[6] 馬主コード
        public string BanusiName;                                   // char[64] 馬主名
        /// <summary>
        /// This field begins six 9-wide totals at start + 1052, 1061, 1070, 1079, 1088 and 1097,
        /// ending at start + 1105. They are strings, not numbers. Summing or comparing them needs
        /// parsing, which nothing here does.
        /// </summary>
        public string RuikeiHonsyoHeiti;                            // char[9] 平地本賞金累計
        public string RuikeiHonsyoSyogai;                           // char[9] 障害本賞金累計
        public string RuikeiFukaHeichi;                             // char[9] 平地付加賞金累計
        public string RuikeiFukaSyogai;                             // char[9] 障害付加賞金累計
        public string RuikeiSyutokuHeichi;                          // char[9] 平地収得賞金累計
        public string RuikeiSyutokuSyogai ;                         // char[9] 障害収得賞金累計
        /// <summary>
        /// From here to the end, every field is 3 wide: 167 fields in a row, 501 in all, from start
        /// + 1106 to start + 1606. This group of six covers start + 1106 through start + 1123.
        /// </summary>
        public string SogoChakukaisu1;                              // char[3] 順位着回数総合１着
        public string SogoChakukaisu2;                              // char[3] 順位着回数総合２着
        public string SogoChakukaisu3;                              // char[3] 順位着回数総合３着
        public string SogoChakukaisu4;                              // char[3] 順位着回数総合４着
        public string SogoChakukaisu5;                              // char[3] 順位着回数総合５着
        public string SogoChakukaisu6;                              // char[3] 順位着回数総合６着
        /// <summary>
        /// This group of six covers start + 1124 through start + 1141. It follows the Sogo group
        /// directly, so it begins 18 after start + 1106.
        /// </summary>
        public string ChuoChakukaisu1;                              // char[3] 中央着回数総合１着
        public string ChuoChakukaisu2;                              // char[3] 中央着回数総合２着
        public string ChuoChakukaisu3;                              // char[3] 中央着回数総合３着
        public string ChuoChakukaisu4;                              // char[3] 中央着回数総合４着
        public string ChuoChakukaisu5;                              // char[3] 中央着回数総合５着
        public string ChuoChakukaisu6;                              // char[3] 中央着回数総合６着
        /// <summary>
        /// This field begins seven groups of six counts, each group 18 wide. Group n starts at
        /// start + 1142 + (n - 1) * 18. For example, Ba4 starts at 1142 + 3 * 18 = 1196, which
        /// matches Ba4Chakukaisu1.
        /// </summary>
        public string Ba1Chakukaisu1;                               // char[3] 馬場１着回数総合１着
        public string Ba1Chakukaisu2;                               // char[3] 馬場１着回数総合２着
        public string Ba1Chakukaisu3;                               // char[3] 馬場１着回数総合３着
        public string Ba1Chakukaisu4;                               // char[3] 馬場１着回数総合４着
        public string Ba1Chakukaisu5;                               // char[3] 馬場１着回数総合５着
        public string Ba1Chakukaisu6;                               // char[3] 馬場１着回数総合６着
        public string Ba2Chakukaisu1;                               // char[3] 馬場２着回数総合１着
        public string Ba2Chakukaisu2;                               // char[3] 馬場２着回数総合２着
        public string Ba2Chakukaisu3;                               // char[3] 馬場２着回数総合３着
        public string Ba2Chakukaisu4;                               // char[3] 馬場２着回数総合４着
        public string Ba2Chakukaisu5;                               // char[3] 馬場２着回数総合５着
        public string Ba2Chakukaisu6;                               // char[3] 馬場２着回数総合６着
        public string Ba3Chakukaisu1;                               // char[3] 馬場３着回数総合１着
        public string Ba3Chakukaisu2;                               // char[3] 馬場３着回数総合２着
        public string Ba3Chakukaisu3;                               // char[3] 馬場３着回数総合３着
        public string Ba3Chakukaisu4;                               // char[3] 馬場３着回数総合４着
        public string Ba3Chakukaisu5;                               // char[3] 馬場３着回数総合５着
        public string Ba3Chakukaisu6;                               // char[3] 馬場３着回数総合６着
        public string Ba4Chakukaisu1;                               // char[3] 馬場４着回数総合１着
        public string Ba4Chakukaisu2;                               // char[3] 馬場４着回数総合２着
        public string Ba4Chakukaisu3;                               // char[3] 馬場４着回数総合３着
        public string Ba4Chakukaisu4;                               // char[3] 馬場４着回数総合４着
        public string Ba4Chakukaisu5;                               // char[3] 馬場４着回数総合５着
        public string Ba4Chakukaisu6;                               // char[3] 馬場４着回数総合６着
        public string Ba5Chakukaisu1;                               // char[3] 馬場５着回数総合１着
        public string Ba5Chakukaisu2;                               // char[3] 馬場５着回数総合２着
        public string Ba5Chakukaisu3;                               // char[3] 馬場５着回数総合３着
        public string Ba5Chakukaisu4;                               // char[3] 馬場５着回数総合４着
        public string Ba5Chakukaisu5;                               // char[3] 馬場５着回数総合５着
        public string Ba5Chakukaisu6;                               // char[3] 馬場５着回数総合６着
        /// <summary>
        /// Group 6 starts at 1142 + 5 * 18 = 1232. Group 7 starts at 1250 and ends at start + 1267.
        /// </summary>
        public string Ba6Chakukaisu1;                               // char[3] 馬場６着回数総合１着
        public string Ba6Chakukaisu2;                               // char[3] 馬場６着回数総合２着
        public string Ba6Chakukaisu3;                               // char[3] 馬場６着回数総合３着
        public string Ba6Chakukaisu4;                               // char[3] 馬場６着回数総合４着
        public string Ba6Chakukaisu5;                               // char[3] 馬場６着回数総合５着
        public string Ba6Chakukaisu6;                               // char[3] 馬場６着回数総合６着
        public string Ba7Chakukaisu1;                               // char[3] 馬場７着回数総合１着
        public string Ba7Chakukaisu2;                               // char[3] 馬場７着回数総合２着
        public string Ba7Chakukaisu3;                               // char[3] 馬場７着回数総合３着
        public string Ba7Chakukaisu4;                               // char[3] 馬場７着回数総合４着
        public string Ba7Chakukaisu5;                               // char[3] 馬場７着回数総合５着
        public string Ba7Chakukaisu6;                               // char[3] 馬場７着回数総合６着
        /// <summary>
        /// This field begins twelve groups of six counts, starting at start + 1268, right after
        /// Ba7. Group n starts at start + 1268 + (n - 1) * 18.
        /// </summary>
        public string Jyotai1Chakukaisu1;                           // char[3] 条件１着回数総合１着
        public string Jyotai1Chakukaisu2;                           // char[3] 条件１着回数総合２着
        public string Jyotai1Chakukaisu3;                           // char[3] 条件１着回数総合３着
        public string Jyotai1Chakukaisu4;                           // char[3] 条件１着回数総合４着
        public string Jyotai1Chakukaisu5;                           // char[3] 条件１着回数総合５着
        public string Jyotai1Chakukaisu6;                           // char[3] 条件１着回数総合６着
        public string Jyotai2Chakukaisu1;                           // char[3] 条件２着回数総合１着
        public string Jyotai2Chakukaisu2;                           // char[3] 条件２着回数総合２着
        public string Jyotai2Chakukaisu3;                           // char[3] 条件２着回数総合３着
        public string Jyotai2Chakukaisu4;                           // char[3] 条件２着回数総合４着
        public string Jyotai2Chakukaisu5;                           // char[3] 条件２着回数総合５着
        public string Jyotai2Chakukaisu6;                           // char[3] 条件２着回数総合６着
        public string Jyotai3Chakukaisu1;                           // char[3] 条件３着回数総合１着
        public string Jyotai3Chakukaisu2;                           // char[3] 条件３着回数総合２着
        public string Jyotai3Chakukaisu3;                           // char[3] 条件３着回数総合３着
        public string Jyotai3Chakukaisu4;                           // char[3] 条件３着回数総合４着
        public string Jyotai3Chakukaisu5;                           // char[3] 条件３着回数総合５着
        public string Jyotai3Chakukaisu6;                           // char[3] 条件３着回数総合６着
        public string Jyotai4Chakukaisu1;                           // char[3] 条件４着回数総合１着
        public string Jyotai4Chakukaisu2;                           // char[3] 条件４着回数総合２着
        public string Jyotai4Chakukaisu3;                           // char[3] 条件４着回数総合３着
        public string Jyotai4Chakukaisu4;                           // char[3] 条件４着回数総合４着
        public string Jyotai4Chakukaisu5;                           // char[3] 条件４着回数総合５着
        public string Jyotai4Chakukaisu6;                           // char[3] 条件４着回数総合６着
        public string Jyotai5Chakukaisu1;                           // char[3] 条件５着回数総合１着
        public string Jyotai5Chakukaisu2;                           // char[3] 条件５着回数総合２着
        public string Jyotai5Chakukaisu3;                           // char[3] 条件５着回数総合３着
        public string Jyotai5Chakukaisu4;                           // char[3] 条件５着回数総合４着
        public string Jyotai5Chakukaisu5;                           // char[3] 条件５着回数総合５着
        public string Jyotai5Chakukaisu6;                           // char[3] 条件５着回数総合６着
        public string Jyotai6Chakukaisu1;                           // char[3] 条件６着回数総合１着
        public string Jyotai6Chakukaisu2;                           // char[3] 条件６着回数総合２着
        public string Jyotai6Chakukaisu3;                           // char[3] 条件６着回数総合３着
        public string Jyotai6Chakukaisu4;                           // char[3] 条件６着回数総合４着
        public string Jyotai6Chakukaisu5;                           // char[3] 条件６着回数総合５着
        public string Jyotai6Chakukaisu6;                           // char[3] 条件６着回数総合６着
        public string Jyotai7Chakukaisu1;                           // char[3] 条件７着回数総合１着
        public string Jyotai7Chakukaisu2;                           // char[3] 条件７着回数総合２着
        public string Jyotai7Chakukaisu3;                           // char[3] 条件７着回数総合３着
        public string Jyotai7Chakukaisu4;                           // char[3] 条件７着回数総合４着
        public string Jyotai7Chakukaisu5;                           // char[3] 条件７着回数総合５着
        public string Jyotai7Chakukaisu6;                           // char[3] 条件７着回数総合６着
        public string Jyotai8Chakukaisu1;                           // char[3] 条件８着回数総合１着
        public string Jyotai8Chakukaisu2;                           // char[3] 条件８着回数総合２着
        public string Jyotai8Chakukaisu3;                           // char[3] 条件８着回数総合３着
        public string Jyotai8Chakukaisu4;                           // char[3] 条件８着回数総合４着
        public string Jyotai8Chakukaisu5;                           // char[3] 条件８着回数総合５着
        public string Jyotai8Chakukaisu6;                           // char[3] 条件８着回数総合６着
        public string Jyotai9Chakukaisu1;                           // char[3] 条件９着回数総合１着
        public string Jyotai9Chakukaisu2;                           // char[3] 条件９着回数総合２着
        public string Jyotai9Chakukaisu3;                           // char[3] 条件９着回数総合３着
        public string Jyotai9Chakukaisu4;                           // char[3] 条件９着回数総合４着
        public string Jyotai9Chakukaisu5;                           // char[3] 条件９着回数総合５着
        public string Jyotai9Chakukaisu6;                           // char[3] 条件９着回数総合６着
        /// <summary>
        /// Group 10 starts at 1268 + 9 * 18 = 1430. Group 12, the last, ends at start + 1483.
        /// </summary>
        public string Jyotai10Chakukaisu1;                          // char[3] 条件１０着回数総合１着
        public string Jyotai10Chakukaisu2;                          // char[3] 条件１０着回数総合２着
        public string Jyotai10Chakukaisu3;                          // char[3] 条件１０着回数総合３着
        public string Jyotai10Chakukaisu4;                          // char[3] 条件１０着回数総合４着
        public string Jyotai10Chakukaisu5;                          // char[3] 条件１０着回数総合５着
        public string Jyotai10Chakukaisu6;                          // char[3] 条件１０着回数総合６着
        public string Jyotai11Chakukaisu1;                          // char[3] 条件１１着回数総合１着
        public string Jyotai11Chakukaisu2;                          // char[3] 条件１１着回数総合２着
        public string Jyotai11Chakukaisu3;                          // char[3] 条件１１着回数総合３着
        public string Jyotai11Chakukaisu4;                          // char[3] 条件１１着回数総合４着
        public string Jyotai11Chakukaisu5;                          // char[3] 条件１１着回数総合５着
        public string Jyotai11Chakukaisu6;                          // char[3] 条件１１着回数総合６着
        public string Jyotai12Chakukaisu1;                          // char[3] 条件１２着回数総合１着
        public string Jyotai12Chakukaisu2;                          // char[3] 条件１２着回数総合２着
        public string Jyotai12Chakukaisu3;                          // char[3] 条件１２着回数総合３着
        public string Jyotai12Chakukaisu4;                          // char[3] 条件１２着回数総合４着
        public string Jyotai12Chakukaisu5;                          // char[3] 条件１２着回数総合５着
        public string Jyotai12Chakukaisu6;                          // char[3] 条件１２着回数総合６着
        /// <summary>
        /// This field begins six groups of six counts, starting at start + 1484. Group n starts at
        /// start + 1484 + (n - 1) * 18. For example, Kyori6 starts at 1484 + 90 = 1574 and ends at
        /// start + 1591.
        /// </summary>
        public string Kyori1Chakukaisu1;                            // char[3] 距離１着回数総合１着
        public string Kyori1Chakukaisu2;                            // char[3] 距離１着回数総合２着
        public string Kyori1Chakukaisu3;                            // char[3] 距離１着回数総合３着
        public string Kyori1Chakukaisu4;                            // char[3] 距離１着回数総合４着
        public string Kyori1Chakukaisu5;                            // char[3] 距離１着回数総合５着
        public string Kyori1Chakukaisu6;                            // char[3] 距離１着回数総合６着
        public string Kyori2Chakukaisu1;                            // char[3] 距離２着回数総合１着
        public string Kyori2Chakukaisu2;                            // char[3] 距離２着回数総合２着
        public string Kyori2Chakukaisu3;                            // char[3] 距離２着回数総合３着
        public string Kyori2Chakukaisu4;                            // char[3] 距離２着回数総合４着
        public string Kyori2Chakukaisu5;                            // char[3] 距離２着回数総合５着
        public string Kyori2Chakukaisu6;                            // char[3] 距離２着回数総合６着
        public string Kyori3Chakukaisu1;                            // char[3] 距離３着回数総合１着
        public string Kyori3Chakukaisu2;                            // char[3] 距離３着回数総合２着
        public string Kyori3Chakukaisu3;                            // char[3] 距離３着回数総合３着
        public string Kyori3Chakukaisu4;                            // char[3] 距離３着回数総合４着
        public string Kyori3Chakukaisu5;                            // char[3] 距離３着回数総合５着
        public string Kyori3Chakukaisu6;                            // char[3] 距離３着回数総合６着
        public string Kyori4Chakukaisu1;                            // char[3] 距離４着回数総合１着
        public string Kyori4Chakukaisu2;                            // char[3] 距離４着回数総合２着
        public string Kyori4Chakukaisu3;                            // char[3] 距離４着回数総合３着
        public string Kyori4Chakukaisu4;                            // char[3] 距離４着回数総合４着
        public string Kyori4Chakukaisu5;                            // char[3] 距離４着回数総合５着
        public string Kyori4Chakukaisu6;                            // char[3] 距離４着回数総合６着
        public string Kyori5Chakukaisu1;                            // char[3] 距離５着回数総合１着
        public string Kyori5Chakukaisu2;                            // char[3] 距離５着回数総合２着
        public string Kyori5Chakukaisu3;                            // char[3] 距離５着回数総合３着
        public string Kyori5Chakukaisu4;                            // char[3] 距離５着回数総合４着
        public string Kyori5Chakukaisu5;                            // char[3] 距離５着回数総合５着
        public string Kyori5Chakukaisu6;                            // char[3] 距離５着回数総合６着
        public string Kyori6Chakukaisu1;                            // char[3] 距離６着回数総合１着
        public string Kyori6Chakukaisu2;                            // char[3] 距離６着回数総合２着
        public string Kyori6Chakukaisu3;                            // char[3] 距離６着回数総合３着
        public string Kyori6Chakukaisu4;                            // char[3] 距離６着回数総合４着
        public string Kyori6Chakukaisu5;                            // char[3] 距離６着回数総合５着
        public string Kyori6Chakukaisu6;                            // char[3] 距離６着回数総合６着
        /// <summary>
        /// These four fields are single 3-wide values, not groups of six. They sit at start + 1592,
        /// 1595, 1598 and 1601.
        /// </summary>
        public string Kyakusitu1;                                   // char[3] 脚質１着回数
        public string Kyakusitu2;                                   // char[3] 脚質２着回数
        public string Kyakusitu3;                                   // char[3] 脚質３着回数
        public string Kyakusitu4;                                   // char[3] 脚質４着回数
        /// <summary>
        /// This is the last field, at start + 1604 through start + 1606. The record therefore spans
        /// 1607 positions from start, and SetData asks Conv for nothing beyond that.
        /// </summary>
        public string RaceCount;                                    // char[3] 登録レース数

        /// <summary>
        /// start is the position of the record's first byte within the shared buffer, and encode is
        /// handed unchanged to each of the 227 Conv calls. The buffer must already hold the record,
        /// and must reach at least start + 1607, for the last field to come from it. What happens
        /// past its end depends on Conv. Each assignment is independent, so their order does not
        /// matter to the result. Being internal, this method can only be called from within the
        /// same assembly.
        /// </summary>
        internal void SetData(int start, EnumEncode encode)
        {
            // Every later offset is the previous offset plus the previous width: DataKubun at 0 +
            // 2 = 2, MakeDate at 2 + 1 = 3, KettoNum at 3 + 8 = 11. Offsets are written as
            // literals rather than computed, so changing one width means editing every literal
            // after it. A wrong literal still compiles, and the field would then hold bytes from
            // its neighbour.
            RecordSpec = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start, 2, encode);
            DataKubun = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 2, 1, encode);
            MakeDate = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 3, 8, encode);
            // This is read from start + 11 with width 10 and becomes the field that GetKeys names
            // as the key.
            KettoNum = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 11, 10, encode);
            DelKubun = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 21, 1, encode);
            RegDate = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 22, 8, encode);
            DelDate = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 30, 8, encode);
            BirthDate = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 38, 8, encode);
            // Bamei starts at 46, which is BirthDate's offset 38 plus its width 8. The next two
            // names follow at 46 + 36 = 82 and 82 + 36 = 118.
            Bamei = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 46, 36, encode);
            BameiKana = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 82, 36, encode);
            BameiEng = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 118, 60, encode);
            ZaikyuFlag = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 178, 1, encode);
            // Reserved starts at 179, which is ZaikyuFlag's offset 178 plus 1. Its width 19 brings
            // the chain to 198 for UmaKigoCD.
            Reserved = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 179, 19, encode);
            UmaKigoCD = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 198, 2, encode);
            SexCD = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 200, 1, encode);
            HinsyuCD = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 201, 1, encode);
            KeiroCD = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 202, 2, encode);
            // The pedigree block starts at 204, which is KeiroCD's offset 202 plus its width 2.
            // Each pair after this one adds 46.
            Ketto3InfoHansyokuNum1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 204, 10, encode);
            Ketto3InfoBamei1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 214, 36, encode);
            Ketto3InfoHansyokuNum2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 250, 10, encode);
            Ketto3InfoBamei2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 260, 36, encode);
            Ketto3InfoHansyokuNum3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 296, 10, encode);
            Ketto3InfoBamei3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 306, 36, encode);
            Ketto3InfoHansyokuNum4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 342, 10, encode);
            Ketto3InfoBamei4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 352, 36, encode);
            // This is pair 5, at 204 + 4 * 46 = 388. Its name follows at 398, which is 388 + 10.
            Ketto3InfoHansyokuNum5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 388, 10, encode);
            Ketto3InfoBamei5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 398, 36, encode);
            Ketto3InfoHansyokuNum6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 434, 10, encode);
            Ketto3InfoBamei6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 444, 36, encode);
            Ketto3InfoHansyokuNum7 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 480, 10, encode);
            Ketto3InfoBamei7 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 490, 36, encode);
            Ketto3InfoHansyokuNum8 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 526, 10, encode);
            Ketto3InfoBamei8 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 536, 36, encode);
            Ketto3InfoHansyokuNum9 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 572, 10, encode);
            Ketto3InfoBamei9 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 582, 36, encode);
            Ketto3InfoHansyokuNum10 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 618, 10, encode);
            Ketto3InfoBamei10 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 628, 36, encode);
            Ketto3InfoHansyokuNum11 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 664, 10, encode);
            Ketto3InfoBamei11 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 674, 36, encode);
            Ketto3InfoHansyokuNum12 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 710, 10, encode);
            Ketto3InfoBamei12 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 720, 36, encode);
            Ketto3InfoHansyokuNum13 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 756, 10, encode);
            Ketto3InfoBamei13 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 766, 36, encode);
            // This is pair 14, at 802. Its name at 812 plus 36 gives 848, where TozaiCD is read
            // next.
            Ketto3InfoHansyokuNum14 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 802, 10, encode);
            Ketto3InfoBamei14 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 812, 36, encode);
            // TozaiCD is read at 848 with width 1, and the trainer code follows at 849.
            TozaiCD = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 848, 1, encode);
            ChokyosiCode = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 849, 5, encode);
            ChokyosiRyakusyo = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 854, 8, encode);
            Syotai = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 862, 20, encode);
            BreederCode = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 882, 8, encode);
            // BreederName is read at 890 with width 72, giving 962 for SanchiName. 962 + 20 = 982
            // then gives BanusiCode.
            BreederName = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 890, 72, encode);
            SanchiName = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 962, 20, encode);
            BanusiCode = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 982, 6, encode);
            // BanusiName is read at 988 with width 64, ending the text fields at start + 1051. The
            // prize totals begin at 1052.
            BanusiName = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 988, 64, encode);
            // The six 9-wide totals step by 9, from 1052 to 1097. 1097 + 9 = 1106 is where the
            // 3-wide counts begin.
            RuikeiHonsyoHeiti = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1052, 9, encode);
            RuikeiHonsyoSyogai = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1061, 9, encode);
            RuikeiFukaHeichi = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1070, 9, encode);
            RuikeiFukaSyogai = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1079, 9, encode);
            RuikeiSyutokuHeichi = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1088, 9, encode);
            RuikeiSyutokuSyogai = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1097, 9, encode);
            // Everything from here on steps by 3. A run of six reads offsets x, x + 3, ..., x +
            // 15, and the next run starts at x + 18.
            SogoChakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1106, 3, encode);
            SogoChakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1109, 3, encode);
            SogoChakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1112, 3, encode);
            SogoChakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1115, 3, encode);
            SogoChakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1118, 3, encode);
            SogoChakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1121, 3, encode);
            ChuoChakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1124, 3, encode);
            ChuoChakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1127, 3, encode);
            ChuoChakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1130, 3, encode);
            ChuoChakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1133, 3, encode);
            ChuoChakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1136, 3, encode);
            ChuoChakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1139, 3, encode);
            // Ba1 starts at 1142, which is 1106 + 2 * 18 after the Sogo and Chuo runs.
            Ba1Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1142, 3, encode);
            Ba1Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1145, 3, encode);
            Ba1Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1148, 3, encode);
            Ba1Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1151, 3, encode);
            Ba1Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1154, 3, encode);
            Ba1Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1157, 3, encode);
            Ba2Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1160, 3, encode);
            Ba2Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1163, 3, encode);
            Ba2Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1166, 3, encode);
            Ba2Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1169, 3, encode);
            Ba2Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1172, 3, encode);
            Ba2Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1175, 3, encode);
            Ba3Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1178, 3, encode);
            Ba3Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1181, 3, encode);
            Ba3Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1184, 3, encode);
            Ba3Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1187, 3, encode);
            Ba3Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1190, 3, encode);
            Ba3Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1193, 3, encode);
            Ba4Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1196, 3, encode);
            Ba4Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1199, 3, encode);
            Ba4Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1202, 3, encode);
            Ba4Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1205, 3, encode);
            Ba4Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1208, 3, encode);
            Ba4Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1211, 3, encode);
            Ba5Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1214, 3, encode);
            Ba5Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1217, 3, encode);
            Ba5Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1220, 3, encode);
            Ba5Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1223, 3, encode);
            Ba5Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1226, 3, encode);
            Ba5Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1229, 3, encode);
            Ba6Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1232, 3, encode);
            Ba6Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1235, 3, encode);
            Ba6Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1238, 3, encode);
            Ba6Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1241, 3, encode);
            Ba6Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1244, 3, encode);
            Ba6Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1247, 3, encode);
            Ba7Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1250, 3, encode);
            Ba7Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1253, 3, encode);
            Ba7Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1256, 3, encode);
            Ba7Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1259, 3, encode);
            Ba7Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1262, 3, encode);
            Ba7Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1265, 3, encode);
            // Jyotai1 starts at 1268, which is 1142 + 7 * 18 after the seven Ba runs.
            Jyotai1Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1268, 3, encode);
            Jyotai1Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1271, 3, encode);
            Jyotai1Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1274, 3, encode);
            Jyotai1Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1277, 3, encode);
            Jyotai1Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1280, 3, encode);
            Jyotai1Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1283, 3, encode);
            Jyotai2Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1286, 3, encode);
            Jyotai2Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1289, 3, encode);
            Jyotai2Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1292, 3, encode);
            Jyotai2Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1295, 3, encode);
            Jyotai2Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1298, 3, encode);
            Jyotai2Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1301, 3, encode);
            Jyotai3Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1304, 3, encode);
            Jyotai3Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1307, 3, encode);
            Jyotai3Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1310, 3, encode);
            Jyotai3Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1313, 3, encode);
            Jyotai3Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1316, 3, encode);
            Jyotai3Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1319, 3, encode);
            Jyotai4Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1322, 3, encode);
            Jyotai4Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1325, 3, encode);
            Jyotai4Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1328, 3, encode);
            Jyotai4Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1331, 3, encode);
            Jyotai4Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1334, 3, encode);
            Jyotai4Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1337, 3, encode);
            Jyotai5Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1340, 3, encode);
            Jyotai5Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1343, 3, encode);
            Jyotai5Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1346, 3, encode);
            Jyotai5Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1349, 3, encode);
            Jyotai5Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1352, 3, encode);
            Jyotai5Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1355, 3, encode);
            Jyotai6Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1358, 3, encode);
            Jyotai6Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1361, 3, encode);
            Jyotai6Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1364, 3, encode);
            Jyotai6Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1367, 3, encode);
            Jyotai6Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1370, 3, encode);
            Jyotai6Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1373, 3, encode);
            Jyotai7Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1376, 3, encode);
            Jyotai7Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1379, 3, encode);
            Jyotai7Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1382, 3, encode);
            Jyotai7Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1385, 3, encode);
            Jyotai7Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1388, 3, encode);
            Jyotai7Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1391, 3, encode);
            Jyotai8Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1394, 3, encode);
            Jyotai8Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1397, 3, encode);
            Jyotai8Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1400, 3, encode);
            Jyotai8Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1403, 3, encode);
            Jyotai8Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1406, 3, encode);
            Jyotai8Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1409, 3, encode);
            Jyotai9Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1412, 3, encode);
            Jyotai9Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1415, 3, encode);
            Jyotai9Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1418, 3, encode);
            Jyotai9Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1421, 3, encode);
            Jyotai9Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1424, 3, encode);
            Jyotai9Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1427, 3, encode);
            // Jyotai10 starts at 1268 + 9 * 18 = 1430, matching the literal here.
            Jyotai10Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1430, 3, encode);
            Jyotai10Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1433, 3, encode);
            Jyotai10Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1436, 3, encode);
            Jyotai10Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1439, 3, encode);
            Jyotai10Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1442, 3, encode);
            Jyotai10Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1445, 3, encode);
            Jyotai11Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1448, 3, encode);
            Jyotai11Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1451, 3, encode);
            Jyotai11Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1454, 3, encode);
            Jyotai11Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1457, 3, encode);
            Jyotai11Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1460, 3, encode);
            Jyotai11Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1463, 3, encode);
            Jyotai12Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1466, 3, encode);
            Jyotai12Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1469, 3, encode);
            Jyotai12Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1472, 3, encode);
            Jyotai12Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1475, 3, encode);
            Jyotai12Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1478, 3, encode);
            Jyotai12Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1481, 3, encode);
            // Kyori1 starts at 1484, which is 1268 + 12 * 18 after the twelve Jyotai runs.
            Kyori1Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1484, 3, encode);
            Kyori1Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1487, 3, encode);
            Kyori1Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1490, 3, encode);
            Kyori1Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1493, 3, encode);
            Kyori1Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1496, 3, encode);
            Kyori1Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1499, 3, encode);
            Kyori2Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1502, 3, encode);
            Kyori2Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1505, 3, encode);
            Kyori2Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1508, 3, encode);
            Kyori2Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1511, 3, encode);
            Kyori2Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1514, 3, encode);
            Kyori2Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1517, 3, encode);
            Kyori3Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1520, 3, encode);
            Kyori3Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1523, 3, encode);
            Kyori3Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1526, 3, encode);
            Kyori3Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1529, 3, encode);
            Kyori3Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1532, 3, encode);
            Kyori3Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1535, 3, encode);
            Kyori4Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1538, 3, encode);
            Kyori4Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1541, 3, encode);
            Kyori4Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1544, 3, encode);
            Kyori4Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1547, 3, encode);
            Kyori4Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1550, 3, encode);
            Kyori4Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1553, 3, encode);
            Kyori5Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1556, 3, encode);
            Kyori5Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1559, 3, encode);
            Kyori5Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1562, 3, encode);
            Kyori5Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1565, 3, encode);
            Kyori5Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1568, 3, encode);
            Kyori5Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1571, 3, encode);
            Kyori6Chakukaisu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1574, 3, encode);
            Kyori6Chakukaisu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1577, 3, encode);
            Kyori6Chakukaisu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1580, 3, encode);
            Kyori6Chakukaisu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1583, 3, encode);
            Kyori6Chakukaisu5 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1586, 3, encode);
            Kyori6Chakukaisu6 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1589, 3, encode);
            // Kyakusitu1 starts at 1592, which is 1484 + 6 * 18 after the six Kyori runs. The four
            // values step by 3 to 1601.
            Kyakusitu1 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1592, 3, encode);
            Kyakusitu2 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1595, 3, encode);
            Kyakusitu3 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1598, 3, encode);
            Kyakusitu4 = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1601, 3, encode);
            // RaceCount is read at 1604 with width 3, so the highest position requested is start +
            // 1606. Anyone adding a field after this one must start it at start + 1607.
            RaceCount = ECore.Util.ECoreEncode.Conv(ref ECore.Util.ECoreBuffer.byteBuff, start + 1604, 3, encode);
        }

        /// <summary>
        /// This is a static method, so it needs no filled instance. It builds a new one-element
        /// array on each call, so a caller may change the returned array without affecting later
        /// calls. The literal must match the KettoNum field's name exactly, because nothing ties
        /// the two together at compile time.
        /// </summary>
        public static string[] GetKeys()
        {
            return new string[] { "KettoNum" };
        }
    }
}
