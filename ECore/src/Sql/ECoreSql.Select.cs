/*
 * Builds the text of parameterized SELECT statements, each returning the MakeDate column of rows
 * matching one table's key columns, and stores each string in a static member of the partial
 * ECoreSql class. InitSelectSql writes each statement with a StringBuilder against the placeholder
 * table name TABLE_NAME, then puts in the real table name. Where both an N_ and an S_ table are
 * served, one template yields both strings, so each pair shares the same WHERE clause. Until
 * InitSelectSql runs, the Select members keep their earlier value, so it must run before any is
 * read.
 */
using System;
using System.Text;

namespace ECore.Sql
{
    partial class ECoreSql
    {
        #region SELECT (W)
        /// <summary>
        /// 重複チェック用 SQL
        /// </summary>
        private static void InitSelectSql()
        {
            // N_TOKU_RACE
            StringBuilder sb1 = new StringBuilder();
            // Each statement in this method follows one pattern. It starts with the fixed prefix
            // "SELECT MakeDate FROM TABLE_NAME WHERE ", then has one Append per key column, joined
            // by " AND ". The last condition of each statement carries no AND. So adding a
            // condition after the current last one also means appending " AND " to the fragment
            // before it, or the two conditions run together into invalid SQL. The space after
            // WHERE and the padding inside each fragment keep keywords and names from fusing when
            // the pieces are joined.
            sb1.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // Each value is a placeholder of the form ?:@NNNColumn rather than a literal, so the
            // string holds no data and is filled in by whatever runs it. The numeric part differs
            // for the same column between tables: Year is @004 here but @002 in N_TOKU.
            // Placeholders therefore have to be written out per table as they stand, not pasted
            // from a neighbouring block.
            sb1.Append("Year                        = ?:@004Year                        AND ");
            sb1.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb1.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb1.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            // All five conditions are joined with AND. A row is returned only when its Year,
            // JyoCD, Kaiji, Nichiji and RaceNum all equal the bound values; a row that differs in
            // any one column does not match.
            sb1.Append("RaceNum                     = ?:@009RaceNum                         ");
            // The finished template still says TABLE_NAME. It is kept in a local so that both
            // table-specific strings below are cut from exactly the same text.
            string strSQL1 = sb1.ToString().Replace("\\s+", " ");
            // string.Replace swaps every occurrence of TABLE_NAME. Here that text appears once,
            // right after FROM, so the result begins "SELECT MakeDate FROM N_TOKU_RACE WHERE
            // Year". A column or placeholder that contained that text would be rewritten as well.
            SelectN_TOKU_RACE = strSQL1.Replace("TABLE_NAME", "N_TOKU_RACE");
            // The S_ string comes from the same local as the N_ string, so the two statements
            // differ only in the table name. Editing the Append lines above changes both at once.
            SelectS_TOKU_RACE = strSQL1.Replace("TABLE_NAME", "S_TOKU_RACE");

            // N_TOKU
            StringBuilder sb2 = new StringBuilder();
            // N_TOKU repeats the five race columns of N_TOKU_RACE and adds Num. Its placeholders
            // start from @002 instead of @004. Two rows for the same race with different Num
            // values count as different keys.
            sb2.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb2.Append("Year                        = ?:@002Year                        AND ");
            sb2.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb2.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb2.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb2.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            // Num is the final condition, so this fragment alone ends in padding instead of " AND
            // ".
            sb2.Append("Num                         = ?:@008Num                             ");
            string strSQL2 = sb2.ToString().Replace("\\s+", " ");
            // Same substitution as for N_TOKU_RACE. Both N_TOKU and S_TOKU inherit the six-column
            // WHERE clause built just above.
            SelectN_TOKU = strSQL2.Replace("TABLE_NAME", "N_TOKU");
            SelectS_TOKU = strSQL2.Replace("TABLE_NAME", "S_TOKU");

            // N_RACE
            StringBuilder sb3 = new StringBuilder();
            // N_RACE uses the same race-key text as N_TOKU_RACE, placeholder numbers included. It
            // is assembled in its own builder, so editing either block leaves the other unchanged.
            sb3.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb3.Append("Year                        = ?:@004Year                        AND ");
            sb3.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb3.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb3.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb3.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL3 = sb3.ToString().Replace("\\s+", " ");
            // N_RACE and S_RACE come from one template, so their WHERE clauses stay identical.
            SelectN_RACE = strSQL3.Replace("TABLE_NAME", "N_RACE");
            SelectS_RACE = strSQL3.Replace("TABLE_NAME", "S_RACE");

            // N_UMA_RACE
            StringBuilder sb4 = new StringBuilder();
            // N_UMA_RACE adds KettoNum to the five race columns. Its placeholder numbers jump from
            // @009 to @012, and the query string carries that number exactly as written here.
            sb4.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb4.Append("Year                        = ?:@004Year                        AND ");
            sb4.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb4.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb4.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb4.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // KettoNum closes the clause. A match needs the horse value and all five race values
            // to agree.
            sb4.Append("KettoNum                    = ?:@012KettoNum                        ");
            string strSQL4 = sb4.ToString().Replace("\\s+", " ");
            SelectN_UMA_RACE = strSQL4.Replace("TABLE_NAME", "N_UMA_RACE");
            SelectS_UMA_RACE = strSQL4.Replace("TABLE_NAME", "S_UMA_RACE");

            // N_HARAI
            StringBuilder sb5 = new StringBuilder();
            // N_HARAI is keyed by the same five race columns, numbered @004 to @009, as N_RACE.
            sb5.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb5.Append("Year                        = ?:@004Year                        AND ");
            sb5.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb5.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb5.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb5.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL5 = sb5.ToString().Replace("\\s+", " ");
            // Both payout tables share this template, so a change to the race key above affects
            // N_HARAI and S_HARAI together.
            SelectN_HARAI = strSQL5.Replace("TABLE_NAME", "N_HARAI");
            SelectS_HARAI = strSQL5.Replace("TABLE_NAME", "S_HARAI");

            // N_HYOSU
            StringBuilder sb6 = new StringBuilder();
            // N_HYOSU uses the five-column race key again, with no per-entry column.
            sb6.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb6.Append("Year                        = ?:@004Year                        AND ");
            sb6.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb6.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb6.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb6.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL6 = sb6.ToString().Replace("\\s+", " ");
            SelectN_HYOSU = strSQL6.Replace("TABLE_NAME", "N_HYOSU");
            SelectS_HYOSU = strSQL6.Replace("TABLE_NAME", "S_HYOSU");

            // N_HYOSU_TANPUKU
            StringBuilder sb7 = new StringBuilder();
            // N_HYOSU_TANPUKU starts numbering at @002 and adds Umaban as a sixth condition. The
            // same column is @011 in the S_TORIKESI_JYOGAI block, so Umaban placeholders cannot be
            // shared between blocks.
            sb7.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb7.Append("Year                        = ?:@002Year                        AND ");
            sb7.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb7.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb7.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb7.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb7.Append("Umaban                      = ?:@008Umaban                          ");
            string strSQL7 = sb7.ToString().Replace("\\s+", " ");
            SelectN_HYOSU_TANPUKU = strSQL7.Replace("TABLE_NAME", "N_HYOSU_TANPUKU");
            SelectS_HYOSU_TANPUKU = strSQL7.Replace("TABLE_NAME", "S_HYOSU_TANPUKU");

            // N_HYOSU_WAKU
            StringBuilder sb8 = new StringBuilder();
            // N_HYOSU_WAKU ends with Kumi. The N_HYOSU_UMARENWIDE, N_HYOSU_UMATAN, N_HYOSU_SANREN
            // and N_HYOSU_SANRENTAN blocks build the same WHERE clause character for character.
            // Each uses its own builder, so editing one does not carry over to the others.
            sb8.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb8.Append("Year                        = ?:@002Year                        AND ");
            sb8.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb8.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb8.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb8.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb8.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL8 = sb8.ToString().Replace("\\s+", " ");
            SelectN_HYOSU_WAKU = strSQL8.Replace("TABLE_NAME", "N_HYOSU_WAKU");
            SelectS_HYOSU_WAKU = strSQL8.Replace("TABLE_NAME", "S_HYOSU_WAKU");

            // N_HYOSU_UMARENWIDE
            StringBuilder sb9 = new StringBuilder();
            // Same six-column Kumi key as N_HYOSU_WAKU, with @002 numbering.
            sb9.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb9.Append("Year                        = ?:@002Year                        AND ");
            sb9.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb9.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb9.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb9.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb9.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL9 = sb9.ToString().Replace("\\s+", " ");
            SelectN_HYOSU_UMARENWIDE = strSQL9.Replace("TABLE_NAME", "N_HYOSU_UMARENWIDE");
            SelectS_HYOSU_UMARENWIDE = strSQL9.Replace("TABLE_NAME", "S_HYOSU_UMARENWIDE");

            // N_HYOSU_UMATAN
            StringBuilder sb10 = new StringBuilder();
            // Same Kumi key again, written separately for N_HYOSU_UMATAN and S_HYOSU_UMATAN.
            sb10.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb10.Append("Year                        = ?:@002Year                        AND ");
            sb10.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb10.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb10.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb10.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb10.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL10 = sb10.ToString().Replace("\\s+", " ");
            SelectN_HYOSU_UMATAN = strSQL10.Replace("TABLE_NAME", "N_HYOSU_UMATAN");
            SelectS_HYOSU_UMATAN = strSQL10.Replace("TABLE_NAME", "S_HYOSU_UMATAN");

            // N_HYOSU_SANREN
            StringBuilder sb11 = new StringBuilder();
            // Same Kumi key, for the N_HYOSU_SANREN and S_HYOSU_SANREN pair.
            sb11.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb11.Append("Year                        = ?:@002Year                        AND ");
            sb11.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb11.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb11.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb11.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb11.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL11 = sb11.ToString().Replace("\\s+", " ");
            SelectN_HYOSU_SANREN = strSQL11.Replace("TABLE_NAME", "N_HYOSU_SANREN");
            SelectS_HYOSU_SANREN = strSQL11.Replace("TABLE_NAME", "S_HYOSU_SANREN");

            // N_HYOSU2
            StringBuilder sb12 = new StringBuilder();
            // N_HYOSU2 returns to @004 numbering and the bare five-column race key, like N_HYOSU
            // rather than the Kumi tables.
            sb12.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb12.Append("Year                        = ?:@004Year                        AND ");
            sb12.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb12.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb12.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb12.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL12 = sb12.ToString().Replace("\\s+", " ");
            SelectN_HYOSU2 = strSQL12.Replace("TABLE_NAME", "N_HYOSU2");
            SelectS_HYOSU2 = strSQL12.Replace("TABLE_NAME", "S_HYOSU2");

            // N_HYOSU_SANRENTAN
            StringBuilder sb13 = new StringBuilder();
            // Last of the Kumi-keyed HYOSU tables; its text matches N_HYOSU_WAKU apart from the
            // table name put in below.
            sb13.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb13.Append("Year                        = ?:@002Year                        AND ");
            sb13.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb13.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb13.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb13.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb13.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL13 = sb13.ToString().Replace("\\s+", " ");
            SelectN_HYOSU_SANRENTAN = strSQL13.Replace("TABLE_NAME", "N_HYOSU_SANRENTAN");
            SelectS_HYOSU_SANRENTAN = strSQL13.Replace("TABLE_NAME", "S_HYOSU_SANRENTAN");

            // N_ODDS_TANPUKUWAKU_HEAD
            StringBuilder sb15 = new StringBuilder();
            // Each _HEAD table in the ODDS group is keyed by the five race columns numbered from
            // @004. Each detail table after it uses @002 numbering and adds a sixth column, Umaban
            // or Kumi.
            sb15.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb15.Append("Year                        = ?:@004Year                        AND ");
            sb15.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb15.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb15.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb15.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL15 = sb15.ToString().Replace("\\s+", " ");
            SelectN_ODDS_TANPUKUWAKU_HEAD = strSQL15.Replace("TABLE_NAME", "N_ODDS_TANPUKUWAKU_HEAD");
            SelectS_ODDS_TANPUKUWAKU_HEAD = strSQL15.Replace("TABLE_NAME", "S_ODDS_TANPUKUWAKU_HEAD");

            // N_ODDS_TANPUKU
            StringBuilder sb16 = new StringBuilder();
            // N_ODDS_TANPUKU pairs with the head table above. It adds Umaban as the sixth
            // condition.
            sb16.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb16.Append("Year                        = ?:@002Year                        AND ");
            sb16.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb16.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb16.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb16.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb16.Append("Umaban                      = ?:@008Umaban                          ");
            string strSQL16 = sb16.ToString().Replace("\\s+", " ");
            SelectN_ODDS_TANPUKU = strSQL16.Replace("TABLE_NAME", "N_ODDS_TANPUKU");
            SelectS_ODDS_TANPUKU = strSQL16.Replace("TABLE_NAME", "S_ODDS_TANPUKU");

            // N_ODDS_WAKU
            StringBuilder sb17 = new StringBuilder();
            // N_ODDS_WAKU is keyed by race plus Kumi rather than Umaban.
            sb17.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb17.Append("Year                        = ?:@002Year                        AND ");
            sb17.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb17.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb17.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb17.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb17.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL17 = sb17.ToString().Replace("\\s+", " ");
            SelectN_ODDS_WAKU = strSQL17.Replace("TABLE_NAME", "N_ODDS_WAKU");
            SelectS_ODDS_WAKU = strSQL17.Replace("TABLE_NAME", "S_ODDS_WAKU");

            // N_ODDS_UMAREN_HEAD
            StringBuilder sb18 = new StringBuilder();
            // Head key for the UMAREN pair: five race columns, @004 to @009.
            sb18.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb18.Append("Year                        = ?:@004Year                        AND ");
            sb18.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb18.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb18.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb18.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL18 = sb18.ToString().Replace("\\s+", " ");
            SelectN_ODDS_UMAREN_HEAD = strSQL18.Replace("TABLE_NAME", "N_ODDS_UMAREN_HEAD");
            SelectS_ODDS_UMAREN_HEAD = strSQL18.Replace("TABLE_NAME", "S_ODDS_UMAREN_HEAD");

            // N_ODDS_UMAREN
            StringBuilder sb19 = new StringBuilder();
            // Detail key for UMAREN: race columns numbered @002 to @007, plus Kumi at @008.
            sb19.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb19.Append("Year                        = ?:@002Year                        AND ");
            sb19.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb19.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb19.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb19.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb19.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL19 = sb19.ToString().Replace("\\s+", " ");
            SelectN_ODDS_UMAREN = strSQL19.Replace("TABLE_NAME", "N_ODDS_UMAREN");
            SelectS_ODDS_UMAREN = strSQL19.Replace("TABLE_NAME", "S_ODDS_UMAREN");

            // N_ODDS_WIDE_HEAD
            StringBuilder sb20 = new StringBuilder();
            // Head key for the WIDE pair, the same text as the other ODDS head tables.
            sb20.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb20.Append("Year                        = ?:@004Year                        AND ");
            sb20.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb20.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb20.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb20.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL20 = sb20.ToString().Replace("\\s+", " ");
            SelectN_ODDS_WIDE_HEAD = strSQL20.Replace("TABLE_NAME", "N_ODDS_WIDE_HEAD");
            SelectS_ODDS_WIDE_HEAD = strSQL20.Replace("TABLE_NAME", "S_ODDS_WIDE_HEAD");

            // N_ODDS_WIDE
            StringBuilder sb21 = new StringBuilder();
            // Detail key for WIDE: race columns plus Kumi.
            sb21.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb21.Append("Year                        = ?:@002Year                        AND ");
            sb21.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb21.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb21.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb21.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb21.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL21 = sb21.ToString().Replace("\\s+", " ");
            SelectN_ODDS_WIDE = strSQL21.Replace("TABLE_NAME", "N_ODDS_WIDE");
            SelectS_ODDS_WIDE = strSQL21.Replace("TABLE_NAME", "S_ODDS_WIDE");

            // N_ODDS_UMATAN_HEAD
            StringBuilder sb22 = new StringBuilder();
            // Head key for the UMATAN pair.
            sb22.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb22.Append("Year                        = ?:@004Year                        AND ");
            sb22.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb22.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb22.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb22.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL22 = sb22.ToString().Replace("\\s+", " ");
            SelectN_ODDS_UMATAN_HEAD = strSQL22.Replace("TABLE_NAME", "N_ODDS_UMATAN_HEAD");
            SelectS_ODDS_UMATAN_HEAD = strSQL22.Replace("TABLE_NAME", "S_ODDS_UMATAN_HEAD");

            // N_ODDS_UMATAN
            StringBuilder sb23 = new StringBuilder();
            // Detail key for UMATAN: race columns plus Kumi.
            sb23.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb23.Append("Year                        = ?:@002Year                        AND ");
            sb23.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb23.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb23.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb23.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb23.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL23 = sb23.ToString().Replace("\\s+", " ");
            SelectN_ODDS_UMATAN = strSQL23.Replace("TABLE_NAME", "N_ODDS_UMATAN");
            SelectS_ODDS_UMATAN = strSQL23.Replace("TABLE_NAME", "S_ODDS_UMATAN");

            // N_ODDS_SANREN_HEAD
            StringBuilder sb24 = new StringBuilder();
            // Head key for the SANREN pair.
            sb24.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb24.Append("Year                        = ?:@004Year                        AND ");
            sb24.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb24.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb24.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb24.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL24 = sb24.ToString().Replace("\\s+", " ");
            SelectN_ODDS_SANREN_HEAD = strSQL24.Replace("TABLE_NAME", "N_ODDS_SANREN_HEAD");
            SelectS_ODDS_SANREN_HEAD = strSQL24.Replace("TABLE_NAME", "S_ODDS_SANREN_HEAD");

            // N_ODDS_SANREN
            StringBuilder sb25 = new StringBuilder();
            // Detail key for SANREN: race columns plus Kumi.
            sb25.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb25.Append("Year                        = ?:@002Year                        AND ");
            sb25.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb25.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb25.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb25.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb25.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL25 = sb25.ToString().Replace("\\s+", " ");
            SelectN_ODDS_SANREN = strSQL25.Replace("TABLE_NAME", "N_ODDS_SANREN");
            SelectS_ODDS_SANREN = strSQL25.Replace("TABLE_NAME", "S_ODDS_SANREN");

            // N_ODDS_SANRENTAN_HEAD
            StringBuilder sb26 = new StringBuilder();
            // Head key for the SANRENTAN pair, the last plain ODDS head table.
            sb26.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb26.Append("Year                        = ?:@004Year                        AND ");
            sb26.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb26.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb26.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb26.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL26 = sb26.ToString().Replace("\\s+", " ");
            SelectN_ODDS_SANRENTAN_HEAD = strSQL26.Replace("TABLE_NAME", "N_ODDS_SANRENTAN_HEAD");
            SelectS_ODDS_SANRENTAN_HEAD = strSQL26.Replace("TABLE_NAME", "S_ODDS_SANRENTAN_HEAD");

            // N_ODDS_SANRENTAN
            StringBuilder sb27 = new StringBuilder();
            // Detail key for SANRENTAN, closing the ODDS group with the same six-column Kumi
            // clause.
            sb27.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb27.Append("Year                        = ?:@002Year                        AND ");
            sb27.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb27.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb27.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb27.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            sb27.Append("Kumi                        = ?:@008Kumi                            ");
            string strSQL27 = sb27.ToString().Replace("\\s+", " ");
            SelectN_ODDS_SANRENTAN = strSQL27.Replace("TABLE_NAME", "N_ODDS_SANRENTAN");
            SelectS_ODDS_SANRENTAN = strSQL27.Replace("TABLE_NAME", "S_ODDS_SANRENTAN");

            // N_UMA
            StringBuilder sb28 = new StringBuilder();
            sb28.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_UMA has a single condition, so there is no AND anywhere in the clause. Any row
            // with the bound KettoNum value matches.
            sb28.Append("KettoNum                    = ?:@004KettoNum                        ");
            string strSQL28 = sb28.ToString().Replace("\\s+", " ");
            SelectN_UMA = strSQL28.Replace("TABLE_NAME", "N_UMA");
            SelectS_UMA = strSQL28.Replace("TABLE_NAME", "S_UMA");

            // N_KISYU
            StringBuilder sb29 = new StringBuilder();
            sb29.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_KISYU is keyed by KisyuCode alone, numbered @004.
            sb29.Append("KisyuCode                   = ?:@004KisyuCode                       ");
            string strSQL29 = sb29.ToString().Replace("\\s+", " ");
            SelectN_KISYU = strSQL29.Replace("TABLE_NAME", "N_KISYU");
            SelectS_KISYU = strSQL29.Replace("TABLE_NAME", "S_KISYU");

            // N_KISYU_SEISEKI
            StringBuilder sb30 = new StringBuilder();
            sb30.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_KISYU_SEISEKI pairs KisyuCode with Num, numbered @002 and @003. Rows for the same
            // KisyuCode but different Num are separate keys.
            sb30.Append("KisyuCode                   = ?:@002KisyuCode                   AND ");
            sb30.Append("Num                         = ?:@003Num                             ");
            string strSQL30 = sb30.ToString().Replace("\\s+", " ");
            SelectN_KISYU_SEISEKI = strSQL30.Replace("TABLE_NAME", "N_KISYU_SEISEKI");
            SelectS_KISYU_SEISEKI = strSQL30.Replace("TABLE_NAME", "S_KISYU_SEISEKI");

            // N_CHOKYO
            StringBuilder sb31 = new StringBuilder();
            sb31.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_CHOKYO is keyed by ChokyosiCode alone.
            sb31.Append("ChokyosiCode                = ?:@004ChokyosiCode                    ");
            string strSQL31 = sb31.ToString().Replace("\\s+", " ");
            SelectN_CHOKYO = strSQL31.Replace("TABLE_NAME", "N_CHOKYO");
            SelectS_CHOKYO = strSQL31.Replace("TABLE_NAME", "S_CHOKYO");

            // N_CHOKYO_SEISEKI
            StringBuilder sb32 = new StringBuilder();
            sb32.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_CHOKYO_SEISEKI mirrors N_KISYU_SEISEKI: ChokyosiCode plus Num, numbered @002 and
            // @003.
            sb32.Append("ChokyosiCode                = ?:@002ChokyosiCode                AND ");
            sb32.Append("Num                         = ?:@003Num                             ");
            string strSQL32 = sb32.ToString().Replace("\\s+", " ");
            SelectN_CHOKYO_SEISEKI = strSQL32.Replace("TABLE_NAME", "N_CHOKYO_SEISEKI");
            SelectS_CHOKYO_SEISEKI = strSQL32.Replace("TABLE_NAME", "S_CHOKYO_SEISEKI");

            // N_SEISAN
            StringBuilder sb33 = new StringBuilder();
            sb33.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_SEISAN is keyed by BreederCode alone, and the column name is written exactly as
            // shown.
            sb33.Append("BreederCode                 = ?:@004BreederCode                     ");
            string strSQL33 = sb33.ToString().Replace("\\s+", " ");
            SelectN_SEISAN = strSQL33.Replace("TABLE_NAME", "N_SEISAN");
            SelectS_SEISAN = strSQL33.Replace("TABLE_NAME", "S_SEISAN");

            // N_BANUSI
            StringBuilder sb34 = new StringBuilder();
            sb34.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_BANUSI is keyed by BanusiCode alone.
            sb34.Append("BanusiCode                  = ?:@004BanusiCode                      ");
            string strSQL34 = sb34.ToString().Replace("\\s+", " ");
            SelectN_BANUSI = strSQL34.Replace("TABLE_NAME", "N_BANUSI");
            SelectS_BANUSI = strSQL34.Replace("TABLE_NAME", "S_BANUSI");

            // N_HANSYOKU
            StringBuilder sb35 = new StringBuilder();
            sb35.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb35.Append("HansyokuNum                 = ?:@004HansyokuNum                     ");
            // Only an N_ variant is built for N_HANSYOKU. The substitution is chained directly
            // onto the builder output, with no local, and SelectN_HANSYOKU is the only member set
            // by this block.
            SelectN_HANSYOKU = sb35.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_HANSYOKU");

            // N_SANKU
            StringBuilder sb36 = new StringBuilder();
            sb36.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb36.Append("KettoNum                    = ?:@004KettoNum                        ");
            // N_SANKU has the same single KettoNum condition as N_UMA, and only an N_ string is
            // produced.
            SelectN_SANKU = sb36.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_SANKU");

            // N_RECORD
            StringBuilder sb37 = new StringBuilder();
            sb37.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_RECORD has the longest key here, with ten AND-joined conditions. RecInfoKubun
            // comes first, which moves the race columns to @005 through @010. The numbers then
            // skip from @011 to @014, and the string carries them exactly as written.
            sb37.Append("RecInfoKubun                = ?:@004RecInfoKubun                AND ");
            sb37.Append("Year                        = ?:@005Year                        AND ");
            sb37.Append("JyoCD                       = ?:@007JyoCD                       AND ");
            sb37.Append("Kaiji                       = ?:@008Kaiji                       AND ");
            sb37.Append("Nichiji                     = ?:@009Nichiji                     AND ");
            sb37.Append("RaceNum                     = ?:@010RaceNum                     AND ");
            sb37.Append("TokuNum                     = ?:@011TokuNum                     AND ");
            sb37.Append("SyubetuCD                   = ?:@014SyubetuCD                   AND ");
            sb37.Append("Kyori                       = ?:@015Kyori                       AND ");
            // TrackCD is the last of the ten conditions, so its fragment has no trailing AND.
            sb37.Append("TrackCD                     = ?:@016TrackCD                         ");
            string strSQL37 = sb37.ToString().Replace("\\s+", " ");
            SelectN_RECORD = strSQL37.Replace("TABLE_NAME", "N_RECORD");
            SelectS_RECORD = strSQL37.Replace("TABLE_NAME", "S_RECORD");

            // N_HANRO
            StringBuilder sb38 = new StringBuilder();
            sb38.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_HANRO is keyed by TresenKubun, ChokyoDate, ChokyoTime and KettoNum. N_WOOD_CHIP at
            // the end of the method uses the same four-column key.
            sb38.Append("TresenKubun                 = ?:@004TresenKubun                 AND ");
            sb38.Append("ChokyoDate                  = ?:@005ChokyoDate                  AND ");
            sb38.Append("ChokyoTime                  = ?:@006ChokyoTime                  AND ");
            sb38.Append("KettoNum                    = ?:@007KettoNum                        ");
            // Only SelectN_HANRO is set from this builder; there is no S_ counterpart in this
            // method.
            SelectN_HANRO = sb38.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_HANRO");

            // S_BATAIJYU
            StringBuilder sb43 = new StringBuilder();
            sb43.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // S_BATAIJYU exists only as an S_ variant. It is keyed by the five race columns
            // numbered from @004.
            sb43.Append("Year                        = ?:@004Year                        AND ");
            sb43.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb43.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb43.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb43.Append("RaceNum                     = ?:@009RaceNum                         ");
            SelectS_BATAIJYU = sb43.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_BATAIJYU");

            // S_TENKO_BABA
            StringBuilder sb44 = new StringBuilder();
            sb44.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb44.Append("Year                        = ?:@004Year                        AND ");
            sb44.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb44.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb44.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            // S_TENKO_BABA has no RaceNum condition. After the four meeting columns it narrows by
            // HappyoTime and HenkoID. Entries differing only in HappyoTime or HenkoID count as
            // distinct keys.
            sb44.Append("HappyoTime                  = ?:@009HappyoTime                  AND ");
            sb44.Append("HenkoID                     = ?:@010HenkoID                         ");
            SelectS_TENKO_BABA = sb44.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_TENKO_BABA");

            // S_TORIKESI_JYOGAI用 SQL
            StringBuilder sb45 = new StringBuilder();
            sb45.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb45.Append("Year                        = ?:@004Year                        AND ");
            sb45.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb45.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb45.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb45.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // S_TORIKESI_JYOGAI adds Umaban to the race key at @011, skipping @010. Keep that
            // number as it stands when editing.
            sb45.Append("Umaban                      = ?:@011Umaban                          ");
            SelectS_TORIKESI_JYOGAI = sb45.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_TORIKESI_JYOGAI");

            // 騎手変更用 SQL
            StringBuilder sb48 = new StringBuilder();
            sb48.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb48.Append("Year                        = ?:@004Year                        AND ");
            sb48.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb48.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb48.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb48.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // S_KISYU_CHANGE needs both HappyoTime and Umaban beyond the race key. The same Umaban
            // at two different HappyoTime values gives two separate keys.
            sb48.Append("HappyoTime                  = ?:@010HappyoTime                  AND ");
            sb48.Append("Umaban                      = ?:@011Umaban                          ");
            SelectS_KISYU_CHANGE = sb48.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_KISYU_CHANGE");

            // 発走時刻変更用 SQL
            StringBuilder sb49 = new StringBuilder();
            sb49.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb49.Append("Year                        = ?:@004Year                        AND ");
            sb49.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb49.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb49.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb49.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // S_HASSOU_JIKOKU_CHANGE uses race key plus HappyoTime. S_COURSE_CHANGE just below has
            // exactly the same WHERE clause.
            sb49.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            SelectS_HASSOU_JIKOKU_CHANGE = sb49.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_HASSOU_JIKOKU_CHANGE");

            // コース変更用 SQL
            StringBuilder sb50 = new StringBuilder();
            sb50.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb50.Append("Year                        = ?:@004Year                        AND ");
            sb50.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb50.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb50.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb50.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // Same race-plus-HappyoTime key as S_HASSOU_JIKOKU_CHANGE, assembled separately for
            // S_COURSE_CHANGE.
            sb50.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            SelectS_COURSE_CHANGE = sb50.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_COURSE_CHANGE");

            // N_MINING用 SQL
            StringBuilder sb54 = new StringBuilder();
            sb54.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_MINING is keyed by the five race columns, and both its N_ and S_ strings come from
            // one template.
            sb54.Append("Year                        = ?:@004Year                        AND ");
            sb54.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb54.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb54.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb54.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL54 = sb54.ToString().Replace("\\s+", " ");
            SelectN_MINING = strSQL54.Replace("TABLE_NAME", "N_MINING");
            SelectS_MINING = strSQL54.Replace("TABLE_NAME", "S_MINING");

            // N_SCHEDULE用 SQL
            StringBuilder sb55 = new StringBuilder();
            sb55.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb55.Append("Year                        = ?:@004Year                        AND ");
            // N_SCHEDULE includes MonthDay between Year and JyoCD and has no RaceNum. It matches
            // at meeting-day level rather than per race.
            sb55.Append("MonthDay                    = ?:@005MonthDay                    AND ");
            sb55.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb55.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb55.Append("Nichiji                     = ?:@008Nichiji                         ");
            // Only the N_ variant is produced for N_SCHEDULE.
            SelectN_SCHEDULE = sb55.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_SCHEDULE");

            // N_JODDS_TANPUKUWAKU_HEAD
            StringBuilder sb56 = new StringBuilder();
            sb56.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb56.Append("Year                        = ?:@004Year                        AND ");
            sb56.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb56.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb56.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb56.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // N_JODDS_TANPUKUWAKU_HEAD takes the ODDS head key and adds HappyoTime at @010. The
            // same race can then have one head row per HappyoTime.
            sb56.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            string strSQL56 = sb56.ToString().Replace("\\s+", " ");
            SelectN_JODDS_TANPUKUWAKU_HEAD = strSQL56.Replace("TABLE_NAME", "N_JODDS_TANPUKUWAKU_HEAD");
            SelectS_JODDS_TANPUKUWAKU_HEAD = strSQL56.Replace("TABLE_NAME", "S_JODDS_TANPUKUWAKU_HEAD");

            // N_JODDS_TANPUKU
            StringBuilder sb57 = new StringBuilder();
            sb57.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb57.Append("Year                        = ?:@002Year                        AND ");
            sb57.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb57.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb57.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb57.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            // N_JODDS_TANPUKU follows the @002 detail numbering. It puts HappyoTime at @008 before
            // Umaban at @009, so both are required to match.
            sb57.Append("HappyoTime                  = ?:@008HappyoTime                  AND ");
            sb57.Append("Umaban                      = ?:@009Umaban                          ");
            string strSQL57 = sb57.ToString().Replace("\\s+", " ");
            SelectN_JODDS_TANPUKU = strSQL57.Replace("TABLE_NAME", "N_JODDS_TANPUKU");
            SelectS_JODDS_TANPUKU = strSQL57.Replace("TABLE_NAME", "S_JODDS_TANPUKU");

            // N_JODDS_WAKU
            StringBuilder sb58 = new StringBuilder();
            sb58.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb58.Append("Year                        = ?:@002Year                        AND ");
            sb58.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb58.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb58.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb58.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            // N_JODDS_WAKU uses the same layout as N_JODDS_TANPUKU, but ends with Kumi instead of
            // Umaban.
            sb58.Append("HappyoTime                  = ?:@008HappyoTime                  AND ");
            sb58.Append("Kumi                        = ?:@009Kumi                            ");
            string strSQL58 = sb58.ToString().Replace("\\s+", " ");
            SelectN_JODDS_WAKU = strSQL58.Replace("TABLE_NAME", "N_JODDS_WAKU");
            SelectS_JODDS_WAKU = strSQL58.Replace("TABLE_NAME", "S_JODDS_WAKU");

            // N_JODDS_UMAREN_HEAD
            StringBuilder sb59 = new StringBuilder();
            sb59.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb59.Append("Year                        = ?:@004Year                        AND ");
            sb59.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb59.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb59.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb59.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // Head key for the JODDS UMAREN pair: race columns from @004 plus HappyoTime at @010.
            sb59.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            string strSQL59 = sb59.ToString().Replace("\\s+", " ");
            SelectN_JODDS_UMAREN_HEAD = strSQL59.Replace("TABLE_NAME", "N_JODDS_UMAREN_HEAD");
            SelectS_JODDS_UMAREN_HEAD = strSQL59.Replace("TABLE_NAME", "S_JODDS_UMAREN_HEAD");

            // N_JODDS_UMAREN
            StringBuilder sb60 = new StringBuilder();
            sb60.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            sb60.Append("Year                        = ?:@002Year                        AND ");
            sb60.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb60.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            sb60.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            sb60.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            // Detail key for JODDS UMAREN: @002-numbered race columns, HappyoTime at @008 and Kumi
            // at @009.
            sb60.Append("HappyoTime                  = ?:@008HappyoTime                  AND ");
            sb60.Append("Kumi                        = ?:@009Kumi                            ");
            string strSQL60 = sb60.ToString().Replace("\\s+", " ");
            SelectN_JODDS_UMAREN = strSQL60.Replace("TABLE_NAME", "N_JODDS_UMAREN");
            SelectS_JODDS_UMAREN = strSQL60.Replace("TABLE_NAME", "S_JODDS_UMAREN");

            // N_SALE
            StringBuilder sb61 = new StringBuilder();
            sb61.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_SALE is keyed by KettoNum, SaleCode and FromDate, numbered @004, @008 and @011.
            // Only an N_ string is set.
            sb61.Append("KettoNum                    = ?:@004KettoNum                    AND ");
            sb61.Append("SaleCode                    = ?:@008SaleCode                    AND ");
            sb61.Append("FromDate                    = ?:@011FromDate                        ");
            SelectN_SALE = sb61.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_SALE");

            // N_BAMEIORIGIN
            StringBuilder sb62 = new StringBuilder();
            sb62.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_BAMEIORIGIN is keyed by KettoNum alone, like N_UMA and N_SANKU.
            sb62.Append("KettoNum                    = ?:@004KettoNum                        ");
            SelectN_BAMEIORIGIN = sb62.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_BAMEIORIGIN");

            // N_KEITO
            StringBuilder sb63 = new StringBuilder();
            sb63.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_KEITO uses the same single HansyokuNum condition as N_HANSYOKU.
            sb63.Append("HansyokuNum                 = ?:@004HansyokuNum                     ");
            SelectN_KEITO = sb63.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_KEITO");

            // N_COURSE
            StringBuilder sb64 = new StringBuilder();
            sb64.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_COURSE is keyed by JyoCD, Kyori, TrackCD and KaishuDate. Two rows for the same
            // course but different KaishuDate are separate keys.
            sb64.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            sb64.Append("Kyori                       = ?:@005Kyori                       AND ");
            sb64.Append("TrackCD                     = ?:@006TrackCD                     AND ");
            sb64.Append("KaishuDate                  = ?:@007KaishuDate                      ");
            SelectN_COURSE = sb64.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_COURSE");

            // N_TAISENGATA_MINING用 SQL
            StringBuilder sb69 = new StringBuilder();
            sb69.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_TAISENGATA_MINING combines MonthDay with the full race key, six conditions in all.
            // Both N_ and S_ strings share it.
            sb69.Append("Year                        = ?:@004Year                        AND ");
            sb69.Append("MonthDay                    = ?:@005MonthDay                    AND ");
            sb69.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb69.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb69.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb69.Append("RaceNum                     = ?:@009RaceNum                         ");
            string strSQL69 = sb69.ToString().Replace("\\s+", " ");
            SelectN_TAISENGATA_MINING = strSQL69.Replace("TABLE_NAME", "N_TAISENGATA_MINING");
            SelectS_TAISENGATA_MINING = strSQL69.Replace("TABLE_NAME", "S_TAISENGATA_MINING");

            // N_JYUSYOSIKI_HEAD
            StringBuilder sb70 = new StringBuilder();
            sb70.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_JYUSYOSIKI_HEAD is keyed only by Year and MonthDay, the narrowest date-based key
            // in this method.
            sb70.Append("Year                        = ?:@004Year                        AND ");
            sb70.Append("MonthDay                    = ?:@005MonthDay                        ");
            string strSQL70 = sb70.ToString().Replace("\\s+", " ");
            SelectN_JYUSYOSIKI_HEAD = strSQL70.Replace("TABLE_NAME", "N_JYUSYOSIKI_HEAD");
            SelectS_JYUSYOSIKI_HEAD = strSQL70.Replace("TABLE_NAME", "S_JYUSYOSIKI_HEAD");

            // N_JYUSYOSIKI
            StringBuilder sb71 = new StringBuilder();
            sb71.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_JYUSYOSIKI adds Kumi to Year and MonthDay, with numbering starting at @002.
            sb71.Append("Year                        = ?:@002Year                        AND ");
            sb71.Append("MonthDay                    = ?:@003MonthDay                    AND ");
            sb71.Append("Kumi                        = ?:@004Kumi                            ");
            string strSQL71 = sb71.ToString().Replace("\\s+", " ");
            SelectN_JYUSYOSIKI = strSQL71.Replace("TABLE_NAME", "N_JYUSYOSIKI");
            SelectS_JYUSYOSIKI = strSQL71.Replace("TABLE_NAME", "S_JYUSYOSIKI");

            // N_JOGAIBA
            StringBuilder sb72 = new StringBuilder();
            sb72.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_JOGAIBA needs eight columns to match: MonthDay, the race key, KettoNum and
            // ShutsubaTohyoJun. ShutsubaTohyoJun is at @012, after a gap following @010.
            sb72.Append("Year                        = ?:@004Year                        AND ");
            sb72.Append("MonthDay                    = ?:@005MonthDay                    AND ");
            sb72.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            sb72.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            sb72.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            sb72.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            sb72.Append("KettoNum                    = ?:@010KettoNum                    AND ");
            // ShutsubaTohyoJun closes the eight-condition clause, so it has no trailing AND.
            sb72.Append("ShutsubaTohyoJun            = ?:@012ShutsubaTohyoJun                ");
            string strSQL72 = sb72.ToString().Replace("\\s+", " ");
            SelectN_JOGAIBA = strSQL72.Replace("TABLE_NAME", "N_JOGAIBA");
            SelectS_JOGAIBA = strSQL72.Replace("TABLE_NAME", "S_JOGAIBA");

            // N_WOOD_CHIP
            StringBuilder sb73 = new StringBuilder();
            sb73.Append("SELECT MakeDate FROM TABLE_NAME WHERE ");
            // N_WOOD_CHIP repeats the four-column key of N_HANRO: TresenKubun, ChokyoDate,
            // ChokyoTime and KettoNum.
            sb73.Append("TresenKubun                 = ?:@004TresenKubun                 AND ");
            sb73.Append("ChokyoDate                  = ?:@005ChokyoDate                  AND ");
            sb73.Append("ChokyoTime                  = ?:@006ChokyoTime                  AND ");
            sb73.Append("KettoNum                    = ?:@007KettoNum                        ");
            // This is the last statement built. Only the N_ variant is assigned, directly from the
            // builder.
            SelectN_WOOD_CHIP = sb73.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_WOOD_CHIP");
        }
        #endregion
    }
}
