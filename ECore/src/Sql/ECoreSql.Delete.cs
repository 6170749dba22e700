/*
 * Builds the parameterised DELETE statements that each remove one record from an N_ or S_ table,
 * and stores each finished string in a static member of the partial ECoreSql class named Delete
 * plus the table name. For most record kinds, one WHERE template is written against the literal
 * word TABLE_NAME and then specialised twice, once for the N_ table and once for the matching S_
 * table. That way both prefixes share identical key columns and parameter markers. A single
 * StringBuilder and a single tmp string are reused by every block, which is why each block begins
 * by resetting the builder. InitDeleteSql has to run before any code reads a Delete member,
 * because until then the member holds no statement built here.
 */
namespace ECore.Sql
{
    internal partial class ECoreSql
    {
        #region InitDeleteSql
        /// <summary>
        /// Straight-line code with no parameters, branches or loops, so every call rebuilds the
        /// same text and reassigns every Delete member; a second call only repeats the work. Each
        /// block follows one recipe: clear strSql, append the DELETE head, append one "column =
        /// marker" clause per key column, turn the builder into a string, then substitute the table
        /// name. No database is touched here; the statements stay plain text until other code runs
        /// them with bound values.
        /// </summary>
        private static void InitDeleteSql()
        {
            // SQLクエリ部分------------------------------
            // N_TOKU_RACEデータ削除用SQL
            var strSql = new System.Text.StringBuilder();
            // The head keeps TABLE_NAME as a placeholder so one template can serve both the N_ and
            // the S_ table below. Every fragment ends in a space, or in AND followed by padding,
            // so joined fragments never fuse a keyword with the next column name; without the
            // trailing space, "WHERE Year" would become "WHEREYear".
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            // The text after "?:" is a named parameter marker that other code binds. Its
            // three-digit prefix is not the same in every block: Year is @004Year here but
            // @002Year in the N_TOKU block. A clause copied from another block therefore has to
            // keep the prefix this table's block already uses. Under SQL comparison rules, a NULL
            // bound to any marker matches no row, so nothing is deleted.
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            // The last clause of every block carries no trailing AND. To add another key column,
            // first add AND to this fragment; otherwise the statement ends in a dangling AND, or
            // two conditions run together.
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            // tmp keeps the template with TABLE_NAME still in it. string.Replace returns a new
            // string and leaves tmp unchanged, so both the N_ and the S_ assignments start from
            // the same placeholder text.
            var tmp = strSql.ToString().Replace(@"\s+", " ");
            // Traced through, this yields "DELETE FROM N_TOKU_RACE WHERE Year = ?:@004Year AND
            // JyoCD = ?:@006JyoCD AND ... AND RaceNum = ?:@009RaceNum", spacing aside. The next
            // assignment yields the same text with S_TOKU_RACE. Replace substitutes every
            // occurrence, and the template holds TABLE_NAME exactly once, in the FROM clause,
            // because no key column name contains it.
            DeleteN_TOKU_RACE = tmp.Replace("TABLE_NAME", "N_TOKU_RACE");
            DeleteS_TOKU_RACE = tmp.Replace("TABLE_NAME", "S_TOKU_RACE");

            // N_TOKUデータ削除用SQL
            strSql.Length = 0;
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            // The N_TOKU key adds Num to the five race columns, so this statement removes one
            // numbered row of a race rather than every row for it. Its markers run @002 to @008
            // instead of the @004 to @009 used by the race-level block above.
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Num                         = ?:@008Num                             ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_TOKU = tmp.Replace("TABLE_NAME", "N_TOKU");
            DeleteS_TOKU = tmp.Replace("TABLE_NAME", "S_TOKU");

            // N_RACEデータ削除用SQL
            strSql.Length = 0;
            // Same five race-key columns and same marker names as the N_TOKU_RACE block, so the
            // resulting N_RACE and S_RACE text differs from that pair only in the table name.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_RACE = tmp.Replace("TABLE_NAME", "N_RACE");
            DeleteS_RACE = tmp.Replace("TABLE_NAME", "S_RACE");

            // N_UMA_RACEデータ削除用SQL
            strSql.Length = 0;
            // N_UMA_RACE narrows the race key to one horse's row by adding KettoNum.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            // The KettoNum marker jumps from @009 to @012, so marker prefixes within one block
            // need not be consecutive and must not be renumbered to close the gap.
            strSql.Append("KettoNum                    = ?:@012KettoNum                        ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_UMA_RACE = tmp.Replace("TABLE_NAME", "N_UMA_RACE");
            DeleteS_UMA_RACE = tmp.Replace("TABLE_NAME", "S_UMA_RACE");

            // N_HARAIデータ削除用SQL
            strSql.Length = 0;
            // The payout tables use only the race key, so a single statement with these five
            // matches removes every N_HARAI or S_HARAI row for that race.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HARAI = tmp.Replace("TABLE_NAME", "N_HARAI");
            DeleteS_HARAI = tmp.Replace("TABLE_NAME", "S_HARAI");

            //*****************************
            // N_HYOSU系
            //*****************************
            // N_HYOSUデータ削除用SQL
            strSql.Length = 0;
            // The N_HYOSU head is keyed by the race alone, with markers @004 to @009. The detail
            // tables of this group that follow use a shorter prefix range plus one extra column.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU = tmp.Replace("TABLE_NAME", "N_HYOSU");
            DeleteS_HYOSU = tmp.Replace("TABLE_NAME", "S_HYOSU");

            // N_HYOSU_TANPUKUデータ削除用SQL
            strSql.Length = 0;
            // In this group, the detail tables carry the race key as @002 to @007 and add a sixth
            // column at @008. Here it is Umaban, whereas the WAKU, UMARENWIDE, UMATAN, SANREN and
            // SANRENTAN blocks add Kumi instead.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Umaban                      = ?:@008Umaban                          ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU_TANPUKU = tmp.Replace("TABLE_NAME", "N_HYOSU_TANPUKU");
            DeleteS_HYOSU_TANPUKU = tmp.Replace("TABLE_NAME", "S_HYOSU_TANPUKU");

            // N_HYOSU_WAKUデータ削除用SQL
            strSql.Length = 0;
            // Keyed by race plus Kumi; deleting one Kumi value leaves the other Kumi rows of the
            // same race in place.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU_WAKU = tmp.Replace("TABLE_NAME", "N_HYOSU_WAKU");
            DeleteS_HYOSU_WAKU = tmp.Replace("TABLE_NAME", "S_HYOSU_WAKU");

            // N_HYOSU_UMARENWIDEデータ削除用SQL
            strSql.Length = 0;
            // Same six columns and markers as the WAKU block; only the two table names differ.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU_UMARENWIDE = tmp.Replace("TABLE_NAME", "N_HYOSU_UMARENWIDE");
            DeleteS_HYOSU_UMARENWIDE = tmp.Replace("TABLE_NAME", "S_HYOSU_UMARENWIDE");

            // N_HYOSU_UMATANデータ削除用SQL
            strSql.Length = 0;
            // Identical WHERE text to the UMARENWIDE block, specialised for N_HYOSU_UMATAN and
            // S_HYOSU_UMATAN.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU_UMATAN = tmp.Replace("TABLE_NAME", "N_HYOSU_UMATAN");
            DeleteS_HYOSU_UMATAN = tmp.Replace("TABLE_NAME", "S_HYOSU_UMATAN");

            // N_HYOSU_SANRENデータ削除用SQL
            strSql.Length = 0;
            // Race key plus Kumi again, with markers @002 to @008, for the SANREN pair.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU_SANREN = tmp.Replace("TABLE_NAME", "N_HYOSU_SANREN");
            DeleteS_HYOSU_SANREN = tmp.Replace("TABLE_NAME", "S_HYOSU_SANREN");

            // N_HYOSU2データ削除用SQL
            strSql.Length = 0;
            // N_HYOSU2 goes back to the race-level shape with @004 to @009, the same as N_HYOSU,
            // even though it sits between Kumi-keyed blocks.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU2 = tmp.Replace("TABLE_NAME", "N_HYOSU2");
            DeleteS_HYOSU2 = tmp.Replace("TABLE_NAME", "S_HYOSU2");

            // N_HYOSU_SANRENTANデータ削除用SQL
            strSql.Length = 0;
            // Last detail block of the HYOSU group; same Kumi-based key as the SANREN block.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_HYOSU_SANRENTAN = tmp.Replace("TABLE_NAME", "N_HYOSU_SANRENTAN");
            DeleteS_HYOSU_SANRENTAN = tmp.Replace("TABLE_NAME", "S_HYOSU_SANRENTAN");

            //*****************************
            // N_ODDS系
            //*****************************
            // N_ODDS_TANPUKUWAKU_HEADデータ削除用SQL
            strSql.Length = 0;
            // Each ODDS group pairs a _HEAD table keyed by the race alone with a detail table
            // keyed by the race plus Umaban or Kumi. Each statement names exactly one table, so a
            // delete on the head leaves its detail rows untouched; another statement has to be run
            // for them.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_TANPUKUWAKU_HEAD = tmp.Replace("TABLE_NAME", "N_ODDS_TANPUKUWAKU_HEAD");
            DeleteS_ODDS_TANPUKUWAKU_HEAD = tmp.Replace("TABLE_NAME", "S_ODDS_TANPUKUWAKU_HEAD");

            // N_ODDS_TANPUKUデータ削除用SQL
            strSql.Length = 0;
            // The single and place odds detail key uses Umaban at @008, mirroring the
            // HYOSU_TANPUKU block.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Umaban                      = ?:@008Umaban                          ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_TANPUKU = tmp.Replace("TABLE_NAME", "N_ODDS_TANPUKU");
            DeleteS_ODDS_TANPUKU = tmp.Replace("TABLE_NAME", "S_ODDS_TANPUKU");

            // N_ODDS_WAKUデータ削除用SQL
            strSql.Length = 0;
            // Bracket odds are keyed by Kumi at @008, with the race key shifted to @002 to @007.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_WAKU = tmp.Replace("TABLE_NAME", "N_ODDS_WAKU");
            DeleteS_ODDS_WAKU = tmp.Replace("TABLE_NAME", "S_ODDS_WAKU");

            // N_ODDS_UMAREN_HEADデータ削除用SQL
            strSql.Length = 0;
            // Head for the UMAREN odds; five race columns with @004 to @009.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_UMAREN_HEAD = tmp.Replace("TABLE_NAME", "N_ODDS_UMAREN_HEAD");
            DeleteS_ODDS_UMAREN_HEAD = tmp.Replace("TABLE_NAME", "S_ODDS_UMAREN_HEAD");

            // N_ODDS_UMARENデータ削除用SQL
            strSql.Length = 0;
            // UMAREN detail rows add Kumi, so one statement removes a single combination of a
            // race.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_UMAREN = tmp.Replace("TABLE_NAME", "N_ODDS_UMAREN");
            DeleteS_ODDS_UMAREN = tmp.Replace("TABLE_NAME", "S_ODDS_UMAREN");

            // N_ODDS_WIDE_HEADデータ削除用SQL
            strSql.Length = 0;
            // WIDE head; same five-column race key as the other ODDS heads.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_WIDE_HEAD = tmp.Replace("TABLE_NAME", "N_ODDS_WIDE_HEAD");
            DeleteS_ODDS_WIDE_HEAD = tmp.Replace("TABLE_NAME", "S_ODDS_WIDE_HEAD");

            // N_ODDS_WIDEデータ削除用SQL
            strSql.Length = 0;
            // WIDE detail; same key and markers as the UMAREN detail block.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_WIDE = tmp.Replace("TABLE_NAME", "N_ODDS_WIDE");
            DeleteS_ODDS_WIDE = tmp.Replace("TABLE_NAME", "S_ODDS_WIDE");

            // N_ODDS_UMATAN_HEADデータ削除用SQL
            strSql.Length = 0;
            // UMATAN head, keyed by race only.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_UMATAN_HEAD = tmp.Replace("TABLE_NAME", "N_ODDS_UMATAN_HEAD");
            DeleteS_ODDS_UMATAN_HEAD = tmp.Replace("TABLE_NAME", "S_ODDS_UMATAN_HEAD");

            // N_ODDS_UMATANデータ削除用SQL
            strSql.Length = 0;
            // UMATAN detail, race plus Kumi.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_UMATAN = tmp.Replace("TABLE_NAME", "N_ODDS_UMATAN");
            DeleteS_ODDS_UMATAN = tmp.Replace("TABLE_NAME", "S_ODDS_UMATAN");

            // N_ODDS_SANREN_HEADデータ削除用SQL
            strSql.Length = 0;
            // SANREN head, keyed by race only.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_SANREN_HEAD = tmp.Replace("TABLE_NAME", "N_ODDS_SANREN_HEAD");
            DeleteS_ODDS_SANREN_HEAD = tmp.Replace("TABLE_NAME", "S_ODDS_SANREN_HEAD");

            // N_ODDS_SANRENデータ削除用SQL
            strSql.Length = 0;
            // SANREN detail, race plus Kumi at @008.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_SANREN = tmp.Replace("TABLE_NAME", "N_ODDS_SANREN");
            DeleteS_ODDS_SANREN = tmp.Replace("TABLE_NAME", "S_ODDS_SANREN");

            // N_ODDS_SANRENTAN_HEADデータ削除用SQL
            strSql.Length = 0;
            // SANRENTAN head; last of the race-only ODDS heads.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_SANRENTAN_HEAD = tmp.Replace("TABLE_NAME", "N_ODDS_SANRENTAN_HEAD");
            DeleteS_ODDS_SANRENTAN_HEAD = tmp.Replace("TABLE_NAME", "S_ODDS_SANRENTAN_HEAD");

            // N_ODDS_SANRENTANデータ削除用SQL
            strSql.Length = 0;
            // SANRENTAN detail, race plus Kumi; this pair closes the ODDS group.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("Kumi                        = ?:@008Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_ODDS_SANRENTAN = tmp.Replace("TABLE_NAME", "N_ODDS_SANRENTAN");
            DeleteS_ODDS_SANRENTAN = tmp.Replace("TABLE_NAME", "S_ODDS_SANRENTAN");
            //--------------------------------------------
            //******************
            // N_UMA
            //******************
            // N_UMAデータ削除用SQL
            strSql.Length = 0;
            // A single-column key: only KettoNum selects the row, so no race columns take part and
            // the statement removes that horse's row from N_UMA or S_UMA.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("KettoNum                    = ?:@004KettoNum                        ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_UMA = tmp.Replace("TABLE_NAME", "N_UMA");
            DeleteS_UMA = tmp.Replace("TABLE_NAME", "S_UMA");

            //******************
            // N_KISYU
            //******************
            // N_KISYUデータ削除用SQL
            strSql.Length = 0;
            // KisyuCode alone decides which row of the KISYU pair is removed.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("KisyuCode                   = ?:@004KisyuCode                       ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_KISYU = tmp.Replace("TABLE_NAME", "N_KISYU");
            DeleteS_KISYU = tmp.Replace("TABLE_NAME", "S_KISYU");

            // N_KISYU_SEISEKIデータ削除用SQL
            strSql.Length = 0;
            // The SEISEKI rows of a KISYU code are told apart by Num. Both markers use the short
            // prefixes @002 and @003, so deleting one Num leaves that code's other rows in place.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("KisyuCode                   = ?:@002KisyuCode                   AND ");
            strSql.Append("Num                         = ?:@003Num                             ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_KISYU_SEISEKI = tmp.Replace("TABLE_NAME", "N_KISYU_SEISEKI");
            DeleteS_KISYU_SEISEKI = tmp.Replace("TABLE_NAME", "S_KISYU_SEISEKI");

            //******************
            // N_CHOKYO
            //******************
            // N_CHOKYOデータ削除用SQL
            strSql.Length = 0;
            // ChokyosiCode alone keys the CHOKYO pair, in the same way as the KISYU block.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("ChokyosiCode                = ?:@004ChokyosiCode                    ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_CHOKYO = tmp.Replace("TABLE_NAME", "N_CHOKYO");
            DeleteS_CHOKYO = tmp.Replace("TABLE_NAME", "S_CHOKYO");

            // N_CHOKYO_SEISEKIデータ削除用SQL
            strSql.Length = 0;
            // ChokyosiCode plus Num, with @002 and @003, mirrors the KISYU_SEISEKI key.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("ChokyosiCode                = ?:@002ChokyosiCode                AND ");
            strSql.Append("Num                         = ?:@003Num                             ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_CHOKYO_SEISEKI = tmp.Replace("TABLE_NAME", "N_CHOKYO_SEISEKI");
            DeleteS_CHOKYO_SEISEKI = tmp.Replace("TABLE_NAME", "S_CHOKYO_SEISEKI");

            //******************
            // N_SEISAN
            //******************
            // N_SEISANデータ削除用SQL
            strSql.Length = 0;
            // BreederCode alone is the key for the SEISAN pair.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("BreederCode                 = ?:@004BreederCode                     ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_SEISAN = tmp.Replace("TABLE_NAME", "N_SEISAN");
            DeleteS_SEISAN = tmp.Replace("TABLE_NAME", "S_SEISAN");

            //******************
            // N_BANUSI
            //******************
            // N_BANUSIデータ削除用SQL
            strSql.Length = 0;
            // BanusiCode alone is the key for the BANUSI pair.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("BanusiCode                  = ?:@004BanusiCode                      ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_BANUSI = tmp.Replace("TABLE_NAME", "N_BANUSI");
            DeleteS_BANUSI = tmp.Replace("TABLE_NAME", "S_BANUSI");

            //******************
            // N_HANSYOKU
            //******************
            // N_HANSYOKUデータ削除用SQL
            strSql.Length = 0;
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("HansyokuNum                 = ?:@004HansyokuNum                     ");
            // Only the N_ table receives a statement for this kind, so tmp is skipped and the
            // conversion and table substitution are chained in one expression. The same shortcut
            // appears wherever only one prefix gets a statement.
            DeleteN_HANSYOKU = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_HANSYOKU");

            //******************
            // N_SANKU
            //******************
            // N_SANKUデータ削除用SQL
            strSql.Length = 0;
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("KettoNum                    = ?:@004KettoNum                        ");
            // Same KettoNum key and marker as N_UMA, but built only for N_SANKU.
            DeleteN_SANKU = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_SANKU");

            //******************
            // N_RECORD
            //******************
            // N_RECORDデータ削除用SQL
            strSql.Length = 0;
            // N_RECORD matches ten columns, so a row is removed only when all ten equal their
            // bound values.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("RecInfoKubun                = ?:@004RecInfoKubun                AND ");
            strSql.Append("Year                        = ?:@005Year                        AND ");
            strSql.Append("JyoCD                       = ?:@007JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@008Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@009Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@010RaceNum                     AND ");
            strSql.Append("TokuNum                     = ?:@011TokuNum                     AND ");
            // After TokuNum at @011 the markers skip to @014; as elsewhere, the gap is part of the
            // marker names and must be kept.
            strSql.Append("SyubetuCD                   = ?:@014SyubetuCD                   AND ");
            strSql.Append("Kyori                       = ?:@015Kyori                       AND ");
            strSql.Append("TrackCD                     = ?:@016TrackCD                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_RECORD = tmp.Replace("TABLE_NAME", "N_RECORD");
            DeleteS_RECORD = tmp.Replace("TABLE_NAME", "S_RECORD");

            //******************
            // N_HANRO
            //******************
            // N_HANROデータ削除用SQL
            strSql.Length = 0;
            // N_HANRO rows are selected by TresenKubun, ChokyoDate, ChokyoTime and KettoNum
            // together, so two rows of the same horse on one date differ by ChokyoTime.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("TresenKubun                 = ?:@004TresenKubun                 AND ");
            strSql.Append("ChokyoDate                  = ?:@005ChokyoDate                  AND ");
            strSql.Append("ChokyoTime                  = ?:@006ChokyoTime                  AND ");
            strSql.Append("KettoNum                    = ?:@007KettoNum                        ");
            DeleteN_HANRO = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_HANRO");

            // S_BATAIJYUデータ削除用SQL
            strSql.Length = 0;
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            // Built only for the S_ prefix; the key is the plain race key with @004 to @009.
            DeleteS_BATAIJYU = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "S_BATAIJYU");

            //******************
            // S_TENKO_BABA
            //******************
            // S_TENKO_BABAデータ削除用SQL
            strSql.Length = 0;
            // S_TENKO_BABA has no RaceNum column in its key, so it works at the level of a meeting
            // day plus HappyoTime and HenkoID.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            // HappyoTime and HenkoID must both match as well, so two announcements with the same
            // time but different HenkoID are separate rows.
            strSql.Append("HappyoTime                  = ?:@009HappyoTime                  AND ");
            strSql.Append("HenkoID                     = ?:@010HenkoID                         ");
            DeleteS_TENKO_BABA = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "S_TENKO_BABA");

            //*****************************
            // S_TORIKESI_JYOGAI
            //*****************************
            // S_TORIKESI_JYOGAIデータ削除用SQL
            strSql.Length = 0;
            // S_TORIKESI_JYOGAI is keyed by race plus Umaban; the Umaban marker is @011, skipping
            // @010.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            strSql.Append("Umaban                      = ?:@011Umaban                          ");
            DeleteS_TORIKESI_JYOGAI = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "S_TORIKESI_JYOGAI");

            //******************
            // S_KISYU_CHANGE
            //******************
            // S_KISYU_CHANGEデータ削除用SQL
            strSql.Length = 0;
            // Seven columns: the race key, HappyoTime and Umaban. One statement therefore removes
            // one horse's entry for one announcement time.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@010HappyoTime                  AND ");
            strSql.Append("Umaban                      = ?:@011Umaban                          ");
            DeleteS_KISYU_CHANGE = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "S_KISYU_CHANGE");

            //******************
            // S_HASSOU_JIKOKU_CHANGE
            //******************
            // S_HASSOU_JIKOKU_CHANGEデータ削除用SQL
            strSql.Length = 0;
            // The race key plus HappyoTime; the WHERE text matches the S_COURSE_CHANGE block
            // exactly.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            DeleteS_HASSOU_JIKOKU_CHANGE = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "S_HASSOU_JIKOKU_CHANGE");

            //******************
            // S_COURSE_CHANGE
            //******************
            // S_COURSE_CHANGEデータ削除用SQL
            strSql.Length = 0;
            // Same key as the HASSOU_JIKOKU_CHANGE block, built for S_COURSE_CHANGE only.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            DeleteS_COURSE_CHANGE = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "S_COURSE_CHANGE");

            //*****************************
            // マイニング系
            //*****************************
            // N_MININGデータ削除用SQL
            strSql.Length = 0;
            // The MINING pair uses the plain five-column race key with @004 to @009.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_MINING = tmp.Replace("TABLE_NAME", "N_MINING");
            DeleteS_MINING = tmp.Replace("TABLE_NAME", "S_MINING");

            // N_SCHEDULEデータ削除用SQL
            strSql.Length = 0;
            // N_SCHEDULE adds MonthDay and has no RaceNum, so the statement removes the row for
            // one meeting day rather than one race.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("MonthDay                    = ?:@005MonthDay                    AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                         ");
            DeleteN_SCHEDULE = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_SCHEDULE");

            //*****************************
            // リアルタイムオッズ系
            //*****************************
            // N_JODDS_TANPUKUWAKU_HEADデータ削除用SQL
            strSql.Length = 0;
            // The JODDS heads add HappyoTime at @010 to the race key, so each announcement time is
            // a separate head row and is deleted on its own.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_JODDS_TANPUKUWAKU_HEAD = tmp.Replace("TABLE_NAME", "N_JODDS_TANPUKUWAKU_HEAD");
            DeleteS_JODDS_TANPUKUWAKU_HEAD = tmp.Replace("TABLE_NAME", "S_JODDS_TANPUKUWAKU_HEAD");

            // N_JODDS_TANPUKUデータ削除用SQL
            strSql.Length = 0;
            // JODDS detail blocks shift the race key to @002 to @007, put HappyoTime at @008, and
            // end with Umaban at @009.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@008HappyoTime                  AND ");
            strSql.Append("Umaban                      = ?:@009Umaban                          ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_JODDS_TANPUKU = tmp.Replace("TABLE_NAME", "N_JODDS_TANPUKU");
            DeleteS_JODDS_TANPUKU = tmp.Replace("TABLE_NAME", "S_JODDS_TANPUKU");

            // N_JODDS_WAKUデータ削除用SQL
            strSql.Length = 0;
            // The bracket detail uses Kumi at @009 after HappyoTime, otherwise matching the
            // JODDS_TANPUKU key.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@008HappyoTime                  AND ");
            strSql.Append("Kumi                        = ?:@009Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_JODDS_WAKU = tmp.Replace("TABLE_NAME", "N_JODDS_WAKU");
            DeleteS_JODDS_WAKU = tmp.Replace("TABLE_NAME", "S_JODDS_WAKU");

            // N_JODDS_UMAREN_HEADデータ削除用SQL
            strSql.Length = 0;
            // UMAREN head for the JODDS group; race key plus HappyoTime, the same as the
            // TANPUKUWAKU head.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@010HappyoTime                      ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_JODDS_UMAREN_HEAD = tmp.Replace("TABLE_NAME", "N_JODDS_UMAREN_HEAD");
            DeleteS_JODDS_UMAREN_HEAD = tmp.Replace("TABLE_NAME", "S_JODDS_UMAREN_HEAD");

            // Builds the JODDS UMAREN detail statement: race key @002 to @007, HappyoTime @008 and
            // Kumi @009, the same shape as the JODDS_WAKU block.
            strSql.Length = 0;
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@005Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@006Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@007RaceNum                     AND ");
            strSql.Append("HappyoTime                  = ?:@008HappyoTime                  AND ");
            strSql.Append("Kumi                        = ?:@009Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");

            // Both assignments specialise the same tmp, so the N_ and S_ JODDS_UMAREN statements
            // differ only in the table name.
            DeleteN_JODDS_UMAREN = tmp.Replace("TABLE_NAME", "N_JODDS_UMAREN");
            DeleteS_JODDS_UMAREN = tmp.Replace("TABLE_NAME", "S_JODDS_UMAREN");

            //*****************************
            // N_SALE
            //*****************************
            // N_SALEデータ削除用SQL
            strSql.Length = 0;
            // N_SALE rows are chosen by KettoNum, SaleCode and FromDate together; the markers are
            // @004, @008 and @011, leaving gaps between them.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("KettoNum                    = ?:@004KettoNum                    AND ");
            strSql.Append("SaleCode                    = ?:@008SaleCode                    AND ");
            strSql.Append("FromDate                    = ?:@011FromDate                        ");
            DeleteN_SALE = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_SALE");
            //*****************************
            // N_BAMEIORIGIN
            //*****************************
            // N_BAMEIORIGINデータ削除用SQL
            strSql.Length = 0;
            // N_BAMEIORIGIN uses KettoNum alone, with the same marker as N_UMA.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("KettoNum                    = ?:@004KettoNum                        ");
            DeleteN_BAMEIORIGIN = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_BAMEIORIGIN");
            //*****************************
            // N_KEITO
            //*****************************
            // N_KEITOデータ削除用SQL
            strSql.Length = 0;
            // N_KEITO shares the HansyokuNum key and marker with N_HANSYOKU.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("HansyokuNum                 = ?:@004HansyokuNum                     ");
            DeleteN_KEITO = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_KEITO");
            //*****************************
            // N_COURSE
            //*****************************
            // N_COURSEデータ削除用SQL
            strSql.Length = 0;
            // N_COURSE is keyed by JyoCD, Kyori, TrackCD and KaishuDate. Rows for the same course
            // with a different KaishuDate are kept.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("JyoCD                       = ?:@004JyoCD                       AND ");
            strSql.Append("Kyori                       = ?:@005Kyori                       AND ");
            strSql.Append("TrackCD                     = ?:@006TrackCD                     AND ");
            strSql.Append("KaishuDate                  = ?:@007KaishuDate                      ");
            DeleteN_COURSE = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_COURSE");

            //*****************************
            // 対戦型マイニング系
            //*****************************
            // N_TAISENGATA_MININGデータ削除用SQL
            strSql.Length = 0;
            // The TAISENGATA_MINING pair includes MonthDay as well as RaceNum, making a six-column
            // key with @004 to @009.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("MonthDay                    = ?:@005MonthDay                    AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                         ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_TAISENGATA_MINING = tmp.Replace("TABLE_NAME", "N_TAISENGATA_MINING");
            DeleteS_TAISENGATA_MINING = tmp.Replace("TABLE_NAME", "S_TAISENGATA_MINING");

            //**********************
            //受賞式
            //**********************
            // 受賞式（N/S_JYUSYOSIKI_HEAD）削除用SQL
            strSql.Length = 0;
            // The head of this group is keyed only by Year and MonthDay, so one statement clears
            // the head row for that date from N_ or S_.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("MonthDay                    = ?:@005MonthDay                        ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_JYUSYOSIKI_HEAD = tmp.Replace("TABLE_NAME", "N_JYUSYOSIKI_HEAD");
            DeleteS_JYUSYOSIKI_HEAD = tmp.Replace("TABLE_NAME", "S_JYUSYOSIKI_HEAD");

            // 受賞式データ（N/S_JYUSYOSIKI）削除用SQL
            strSql.Length = 0;
            // Detail rows add Kumi to the date, and the markers shift down to @002 to @004.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@002Year                        AND ");
            strSql.Append("MonthDay                    = ?:@003MonthDay                    AND ");
            strSql.Append("Kumi                        = ?:@004Kumi                            ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_JYUSYOSIKI = tmp.Replace("TABLE_NAME", "N_JYUSYOSIKI");
            DeleteS_JYUSYOSIKI = tmp.Replace("TABLE_NAME", "S_JYUSYOSIKI");

            //*****************************
            //除外馬
            //*****************************
            // N_JOGAIBAデータ削除用SQL
            strSql.Length = 0;
            // N_JOGAIBA matches eight columns: the race key with MonthDay, plus KettoNum and
            // ShutsubaTohyoJun. ShutsubaTohyoJun is at @012, skipping @011.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("Year                        = ?:@004Year                        AND ");
            strSql.Append("MonthDay                    = ?:@005MonthDay                    AND ");
            strSql.Append("JyoCD                       = ?:@006JyoCD                       AND ");
            strSql.Append("Kaiji                       = ?:@007Kaiji                       AND ");
            strSql.Append("Nichiji                     = ?:@008Nichiji                     AND ");
            strSql.Append("RaceNum                     = ?:@009RaceNum                     AND ");
            strSql.Append("KettoNum                    = ?:@010KettoNum                    AND ");
            strSql.Append("ShutsubaTohyoJun            = ?:@012ShutsubaTohyoJun                ");
            tmp = strSql.ToString().Replace(@"\s+", " ");
            DeleteN_JOGAIBA = tmp.Replace("TABLE_NAME", "N_JOGAIBA");
            DeleteS_JOGAIBA = tmp.Replace("TABLE_NAME", "S_JOGAIBA");

            //*****************************
            //W
            //*****************************
            // N_WOOD_CHIPデータ削除用SQL
            strSql.Length = 0;
            // N_WOOD_CHIP uses the same four training-key columns and markers as N_HANRO.
            strSql.Append("DELETE FROM TABLE_NAME WHERE ");
            strSql.Append("TresenKubun                 = ?:@004TresenKubun                 AND ");
            strSql.Append("ChokyoDate                  = ?:@005ChokyoDate                  AND ");
            strSql.Append("ChokyoTime                  = ?:@006ChokyoTime                  AND ");
            strSql.Append("KettoNum                    = ?:@007KettoNum                        ");
            // The last statement built. After this point, strSql and tmp are no longer used, and
            // only the assigned Delete members keep the results.
            DeleteN_WOOD_CHIP = strSql.ToString().Replace(@"\s+", " ").Replace("TABLE_NAME", "N_WOOD_CHIP");
            //----------------------------------
        }
        #endregion
    }
}
