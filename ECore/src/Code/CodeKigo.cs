/*
 * Translates three-character condition codes into a Japanese label and an English abbreviation.
 * Value loads the shared static table on its first call and returns column (int)mode of a
 * two-element row. Mode must therefore be 0 for the Japanese text or 1 for the abbreviation, and
 * any other value throws IndexOutOfRangeException. A key with no row makes the lookup yield null,
 * and indexing it throws NullReferenceException.
 */
using System;
using System.Collections;

namespace ECore.Code
{
    public class CodeKigo
    {
        private static Hashtable hash;

        public static string Value(string key, EnumKigo mode)
        {
            if (hash == null)
            {
                Load();
            }
            return ((String[])hash[key])[(int)mode];
        }

        private static void Load()
        {
            hash = new Hashtable();

            // The Japanese column of the rows here follows a pattern. The last character adds a
            // suffix: 0 adds nothing, 1 adds (指定), 2 adds 若手騎手, 3 adds [指定] and 4 adds (特指). The
            // middle digit adds a sex label: 1 is 牡, 2 is 牝, 3 is 牡・ｾﾝ and 4 is 牡・牝. The first
            // character picks a prefix, such as A for (混合) or N for (国際).
            hash.Add("000", new String[] { "", "" });
            hash.Add("001", new String[] { "(指定)", "DSN" });
            hash.Add("002", new String[] { "若手騎手", "" });
            hash.Add("003", new String[] { "[指定]", "DES" });
            hash.Add("004", new String[] { "(特指)", "SD" });

            // Not every combination has a row; for example, there is no 022 or 042. The pattern
            // helps to read a key but not to build one, because only listed keys return a value.
            hash.Add("020", new String[] { "牝", "F&M" });
            hash.Add("021", new String[] { "牝 (指定)", "F&M DSN" });
            hash.Add("023", new String[] { "牝 [指定]", "F&M DES" });
            hash.Add("024", new String[] { "牝 (特指)", "F&M SD" });


            hash.Add("030", new String[] { "牡・ｾﾝ", "C･G" });
            hash.Add("031", new String[] { "牡・ｾﾝ (指定)", "C･G DSN" });
            hash.Add("033", new String[] { "牡・ｾﾝ [指定]", "C･G DES" });
            hash.Add("034", new String[] { "牡・ｾﾝ (特指)", "C･G SD" });


            hash.Add("040", new String[] { "牡・牝", "C･F" });
            hash.Add("041", new String[] { "牡・牝 (指定)", "C･F DSN" });
            hash.Add("043", new String[] { "牡・牝 [指定]", "C･F DES" });
            hash.Add("044", new String[] { "牡・牝 (特指)", "C･F SD" });

            hash.Add("A00", new String[] { "(混合)", "MIX" });
            hash.Add("A01", new String[] { "(混合)(指定)", "MIX DSN" });
            hash.Add("A02", new String[] { "(混合) 若手騎手", "MIX" });
            hash.Add("A03", new String[] { "(混合)[指定]", "MIX DES" });
            hash.Add("A04", new String[] { "(混合)(特指)", "MIX SD" });

            hash.Add("A10", new String[] { "(混合) 牡", "MIX C" });
            hash.Add("A11", new String[] { "(混合) 牡 (指定)", "MIX C" });
            hash.Add("A13", new String[] { "(混合) 牡 [指定]", "MIX C DES" });
            hash.Add("A14", new String[] { "(混合) 牡 (特指)", "MIX C SD" });


            // Worked example: Value("A23", m) yields "(混合) 牝 [指定]" when (int)m is 0 and "MIX F&M
            // DES" when it is 1.
            hash.Add("A20", new String[] { "(混合) 牝", "MIX F&M" });
            hash.Add("A21", new String[] { "(混合) 牝 (指定)", "MIX F&M DSN" });
            hash.Add("A23", new String[] { "(混合) 牝 [指定]", "MIX F&M DES" });
            hash.Add("A24", new String[] { "(混合) 牝 (特指)", "MIX F&M SD" });


            hash.Add("A30", new String[] { "(混合) 牡・ｾﾝ", "MIX C･G" });
            hash.Add("A31", new String[] { "(混合) 牡・ｾﾝ (指定)", "MIX C･G DSN" });
            hash.Add("A33", new String[] { "(混合) 牡・ｾﾝ [指定]", "MIX C･G DES" });
            hash.Add("A34", new String[] { "(混合) 牡・ｾﾝ (特指)", "MIX C･G SD" });


            hash.Add("A40", new String[] { "(混合) 牡・牝", "MIX C･F" });
            hash.Add("A41", new String[] { "(混合) 牡・牝 (指定)", "MIX C･F DSN" });

            // From B to M the middle digit is 0 in every row, and only the prefix changes: B is
            // (父), C is (市), D is (抽) and F is (市)(抽).
            hash.Add("B00", new String[] { "(父)", "(D)" });
            hash.Add("B01", new String[] { "(父)(指定)", "(D) DSN" });
            hash.Add("B03", new String[] { "(父)[指定]", "(D) DES" });
            hash.Add("B04", new String[] { "(父)(特指)", "(D) SD" });

            hash.Add("C00", new String[] { "(市)", "(A)" });
            hash.Add("C01", new String[] { "(市)(指定)", "(A) DSN" });
            hash.Add("C03", new String[] { "(市)[指定]", "(A) DES" });
            hash.Add("C04", new String[] { "(市)(特指)", "(A) SD" });

            hash.Add("D00", new String[] { "(抽)", "(S)" });
            hash.Add("D01", new String[] { "(抽)(指定)", "(S) DSN" });
            hash.Add("D03", new String[] { "(抽)[指定]", "(S) DES" });

            // The English column can be empty even when the Japanese one is not, as in 002, E00,
            // G00 to L00 and M00, so mode 1 returns "" for these keys.
            hash.Add("E00", new String[] { "[抽]", "" });
            hash.Add("E01", new String[] { "[抽](指定)", "DSN" });
            hash.Add("E03", new String[] { "[抽][指定]", "DES" });

            hash.Add("F00", new String[] { "(市)(抽)", "(A)(S)" });
            hash.Add("F01", new String[] { "(市)(抽)(指定)", "(A)(S) DSN" });
            hash.Add("F03", new String[] { "(市)(抽)[指定]", "(A)(S) DES" });
            hash.Add("F04", new String[] { "(市)(抽)(特指)", "(A)(S) SD" });

            hash.Add("G00", new String[] { "(抽) 関西配布馬", "" });
            hash.Add("G01", new String[] { "(抽) 関西配布馬 (指定)", "DSN" });
            hash.Add("G03", new String[] { "(抽) 関西配布馬 [指定]", "DES" });

            hash.Add("H00", new String[] { "(抽) 関東配布馬", "" });
            hash.Add("H01", new String[] { "(抽) 関東配布馬 (指定)", "DSN" });

            hash.Add("I00", new String[] { "[抽] 関西配布馬", "" });
            hash.Add("I01", new String[] { "[抽] 関西配布馬 (指定)", "DSN" });
            hash.Add("I03", new String[] { "[抽] 関西配布馬 [指定]", "DES" });

            hash.Add("J00", new String[] { "[抽] 関東配布馬", "" });
            hash.Add("J01", new String[] { "[抽] 関東配布馬 (指定)", "DSN" });

            hash.Add("K00", new String[] { "(市)(抽) 関西配布馬", "" });
            hash.Add("K01", new String[] { "(市)(抽) 関西配布馬 (指定)", "DSN" });
            hash.Add("K03", new String[] { "(市)(抽) 関西配布馬 [指定]", "DES" });

            hash.Add("L00", new String[] { "(市)(抽) 関東配布馬", "" });
            hash.Add("L01", new String[] { "(市)(抽) 関東配布馬 (指定)", "DSN" });
            hash.Add("L03", new String[] { "(市)(抽) 関東配布馬 [指定]", "DES" });

            hash.Add("M00", new String[] { "九州産馬", "" });
            hash.Add("M01", new String[] { "九州産馬 (指定)", "DSN" });
            hash.Add("M03", new String[] { "九州産馬 [指定]", "DES" });
            hash.Add("M04", new String[] { "九州産馬 (特指)", "SD" });




            // The N rows combine (国際) with sex labels, but each combination has only some
            // suffixes: N30 and N31 exist but N33 does not, and N44 exists without N42 or N43.
            hash.Add("N00", new String[] { "(国際)", "INT" });
            hash.Add("N01", new String[] { "(国際)(指定)", "INT DSN" });
            hash.Add("N03", new String[] { "(国際)[指定]", "INT DES" });
            hash.Add("N04", new String[] { "(国際)(特指)", "INT SD" });
            hash.Add("N20", new String[] { "(国際) 牝", "INT F&M" });
            hash.Add("N21", new String[] { "(国際) 牝 (指定)", "INT F&M DSN" });
            hash.Add("N23", new String[] { "(国際) 牝 [指定]", "INT F&M DES" });
            hash.Add("N24", new String[] { "(国際) 牝 (特指)", "INT F&M SD" });
            hash.Add("N30", new String[] { "(国際) 牡・ｾﾝ", "INT C･G" });
            hash.Add("N31", new String[] { "(国際) 牡・ｾﾝ (指定)", "INT C･G DSN" });
            hash.Add("N40", new String[] { "(国際) 牡・牝", "INT C･F" });
            hash.Add("N41", new String[] { "(国際) 牡・牝 (指定)", "INT C･F DSN" });

            hash.Add("N44", new String[] { "(国際) 牡・牝 (特指)", "INT C･F SD" });
        }
    }
}
