/*
 * Reads rows into arrays of typed records for ten record types, and gives many more record types a
 * two-argument shortcut. Each paged method gets its query text from CreateSql, built from the
 * search record and the sort flag. It runs the query on the connection lcon through the shared
 * instance fields cmd and dr, and numbers the rows it reads from 0. Only rows whose position lies
 * in the range start to start+cnt-1 are copied, by column ordinal, into an ArrayList, which then
 * becomes a typed array. A finally block closes the reader, disposes the command and clears both
 * fields, so each call must finish before another Select call begins on the same instance. The
 * shortcut overloads only forward to four-argument forms with start 0 and cnt int.MaxValue.
 */
namespace ECore.Ado
{
    using ECore.Struct;
    using System;
    using System.Collections;
    using System.Data.Common;

    /// <summary>
    /// ECore2で使用するADOクラスです
    /// </summary>
    public partial class ECoreAdo : IDisposable
    {
        /// <summary>
        /// JODDS_WAKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>JODDS_WAKU構造体の配列</returns>
        public JODDS_WAKU[] SelectJODDS_WAKU(ref JODDS_WAKU param, int start, int cnt, bool isAsc)
        {
            //戻り値
            JODDS_WAKU[] jODDS_WAKUA = null;
            //迂回一時構造体
            var jODDS_WAKU = new JODDS_WAKU();
            //迂回一時ArrayList
            ArrayList jODDS_WAKUList = null;
            //取得したレコード数
            var index = -1;

            // The try has a finally but no catch, so an exception from creating the command,
            // running the query or reading a column reaches the caller after the reader and
            // command are released, and no partial array is returned.
            try
            {
                // The command is kept in the instance field cmd rather than a local so the finally
                // block can release it; a second Select call on this same instance while this one
                // runs would overwrite the field.
                this.cmd = this.lcon.CreateCommand();
                // CreateSql receives the search record and sort flag but neither start nor cnt, so
                // the paging window is applied below by counting rows; param is passed by ref, yet
                // this method itself never assigns it.
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // If ExecuteReader throws, dr is still null from the previous call's cleanup, so
                // the finally block skips Close and only disposes the command.
                this.dr = this.cmd.ExecuteReader();
                // The list is created only after the query has started, so on a failed query it
                // stays null, which is harmless because it is then never used.
                jODDS_WAKUList = new ArrayList();

                // Paging by counting means every row before start is read from the reader: with
                // start 100 and cnt 10, rows at positions 0 to 111 are read and only positions 100
                // to 109 are kept, if the result has that many rows.
                while (this.dr.Read())
                {
                    // index begins at -1, so the first row read becomes position 0, which matches
                    // the zero-based start described in the doc comment.
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // The stop test uses > rather than >=, so the row at position start+cnt is
                        // read but not kept, and the loop ends when the next row is read; with
                        // start 0 and cnt 5, rows 0 to 4 are kept and row 5 is read and dropped.
                        // If start+cnt wraps past int.MaxValue, for example with start 1 and cnt
                        // int.MaxValue in an unchecked context, the sum becomes negative, the
                        // first row already breaks, and the result is an empty array.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        // A fresh instance for each kept row means each entry starts from default
                        // values instead of carrying over fields from the previous row.
                        jODDS_WAKU = new JODDS_WAKU();
                        // Columns are read by ordinal 0 through 10 with GetString, so the select
                        // list that CreateSql produces must deliver these eleven columns in
                        // exactly this order and as string-readable values; inserting or
                        // reordering a column would shift every later field.
                        jODDS_WAKU.MakeDate = this.dr.GetString(0);
                        jODDS_WAKU.Year = this.dr.GetString(1);
                        jODDS_WAKU.MonthDay = this.dr.GetString(2);
                        jODDS_WAKU.JyoCD = this.dr.GetString(3);
                        jODDS_WAKU.Kaiji = this.dr.GetString(4);
                        jODDS_WAKU.Nichiji = this.dr.GetString(5);
                        jODDS_WAKU.RaceNum = this.dr.GetString(6);
                        jODDS_WAKU.HappyoTime = this.dr.GetString(7);
                        jODDS_WAKU.Kumi = this.dr.GetString(8);
                        jODDS_WAKU.Odds = this.dr.GetString(9);
                        jODDS_WAKU.Ninki = this.dr.GetString(10);

                        // The ArrayList stores each record as object; ToArray with the element
                        // type below turns the list back into a typed array.
                        jODDS_WAKUList.Add(jODDS_WAKU);
                    }
                }

                // The shape of the result depends only on cnt. With a positive cnt the caller gets
                // an array, which is empty when no row fell in the window, for example start 50 on
                // a 20-row result. With cnt 0 the loop still reads up to start+2 rows before the
                // break, since the test becomes index > start.
                if (cnt > 0)
                {
                    // ToArray(typeof(JODDS_WAKU)) allocates an array of that element type and
                    // copies the entries in reading order; the cast then matches because only
                    // JODDS_WAKU values were added.
                    jODDS_WAKUA = (JODDS_WAKU[])jODDS_WAKUList.ToArray(typeof(JODDS_WAKU));
                }
                else
                {
                    // A cnt of zero or less leaves the window empty, so nothing was added; null,
                    // rather than an empty array, is what tells the caller this case apart.
                    jODDS_WAKUA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // The reader is closed before the command is disposed; because this runs in
                    // finally, it also happens when a GetString call throws partway through a row.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    // The command is disposed only after its reader is closed, keeping the order
                    // of release the reverse of the order of creation.
                    this.cmd.Dispose();
                }

                // Clearing both fields means the next call starts with dr and cmd null, so the
                // null checks in its finally block stay valid even if that call fails before
                // assigning them.
                this.dr = null;
                this.cmd = null;
            }
            // The value is either null (non-positive cnt) or the typed array built from the
            // window; exceptions leave this line unreached.
            return jODDS_WAKUA;
        }

        /// <summary>
        /// JODDS_UMAREN_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>JODDS_UMAREN_HEAD構造体の配列</returns>
        public JODDS_UMAREN_HEAD[] SelectJODDS_UMAREN_HEAD(ref JODDS_UMAREN_HEAD param, int start, int cnt, bool isAsc)
        {
            //戻り値
            JODDS_UMAREN_HEAD[] jODDS_UMAREN_HEADA = null;
            //迂回一時構造体
            var jODDS_UMAREN_HEAD = new JODDS_UMAREN_HEAD();
            //迂回一時ArrayList
            ArrayList jODDS_UMAREN_HEADList = null;
            //取得したレコード数
            var index = -1;

            // Follows the same protocol as SelectJODDS_WAKU: CreateSql builds the query, rows are
            // numbered from 0, and positions start to start+cnt-1 are kept.
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // lcon is used as it is, with no open-state check here; if ExecuteReader fails,
                // the finally block disposes the command while dr is still null.
                this.dr = this.cmd.ExecuteReader();
                jODDS_UMAREN_HEADList = new ArrayList();

                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // Worked case: start 3 and cnt 2 keep rows 3 and 4, read row 5 without
                        // keeping it, and break when row 6 is read.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        jODDS_UMAREN_HEAD = new JODDS_UMAREN_HEAD();
                        // Fourteen columns, ordinals 0 through 13. The first two go to RecordSpec
                        // and DataKubun, so MakeDate sits at ordinal 2 here but at ordinal 0 in
                        // SelectJODDS_WAKU; the two layouts are not interchangeable.
                        jODDS_UMAREN_HEAD.RecordSpec = this.dr.GetString(0);
                        jODDS_UMAREN_HEAD.DataKubun = this.dr.GetString(1);
                        jODDS_UMAREN_HEAD.MakeDate = this.dr.GetString(2);
                        jODDS_UMAREN_HEAD.Year = this.dr.GetString(3);
                        jODDS_UMAREN_HEAD.MonthDay = this.dr.GetString(4);
                        jODDS_UMAREN_HEAD.JyoCD = this.dr.GetString(5);
                        jODDS_UMAREN_HEAD.Kaiji = this.dr.GetString(6);
                        jODDS_UMAREN_HEAD.Nichiji = this.dr.GetString(7);
                        jODDS_UMAREN_HEAD.RaceNum = this.dr.GetString(8);
                        jODDS_UMAREN_HEAD.HappyoTime = this.dr.GetString(9);
                        jODDS_UMAREN_HEAD.TorokuTosu = this.dr.GetString(10);
                        jODDS_UMAREN_HEAD.SyussoTosu = this.dr.GetString(11);
                        jODDS_UMAREN_HEAD.UmarenFlag = this.dr.GetString(12);
                        // TotalHyosuUmaren is the last ordinal read, 13; any extra column the
                        // query returns after it is ignored.
                        jODDS_UMAREN_HEAD.TotalHyosuUmaren = this.dr.GetString(13);

                        // Rows before start are read and discarded without building a record; only
                        // rows inside the window reach the list.
                        jODDS_UMAREN_HEADList.Add(jODDS_UMAREN_HEAD);
                    }
                }

                // With a positive cnt the caller always receives an array, never null, even when
                // the query returned no rows at all.
                if (cnt > 0)
                {
                    jODDS_UMAREN_HEADA = (JODDS_UMAREN_HEAD[])jODDS_UMAREN_HEADList.ToArray(typeof(JODDS_UMAREN_HEAD));
                }
                else
                {
                    jODDS_UMAREN_HEADA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // Closing happens whether the loop ended by break, by running out of rows, or
                    // by an exception from a column read.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                this.dr = null;
                // Both fields are reset, so this instance is ready for the next Select call only
                // after this finally block completes.
                this.cmd = null;
            }
            return jODDS_UMAREN_HEADA;
        }

        /// <summary>
        /// JODDS_UMARENテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>JODDS_UMAREN構造体の配列</returns>
        public JODDS_UMAREN[] SelectJODDS_UMAREN(ref JODDS_UMAREN param, int start, int cnt, bool isAsc)
        {
            //戻り値
            JODDS_UMAREN[] jODDS_UMARENA = null;
            //迂回一時構造体
            var jODDS_UMAREN = new JODDS_UMAREN();
            //迂回一時ArrayList
            ArrayList jODDS_UMARENList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                this.cmd = this.lcon.CreateCommand();
                // The sort direction reaches the query only through CreateSql; the counting loop
                // keeps rows in whatever order the reader returns them.
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                jODDS_UMARENList = new ArrayList();

                // Each Read advances by one row; when it returns false before the window is full,
                // the array simply holds fewer than cnt entries.
                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // Without this break the loop would keep reading to the end of the result;
                        // with it, at most start+cnt+2 rows are read.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        // The ordinal-to-field mapping matches SelectJODDS_WAKU's exactly: eleven
                        // columns, MakeDate at 0 through Ninki at 10.
                        jODDS_UMAREN = new JODDS_UMAREN();
                        jODDS_UMAREN.MakeDate = this.dr.GetString(0);
                        jODDS_UMAREN.Year = this.dr.GetString(1);
                        jODDS_UMAREN.MonthDay = this.dr.GetString(2);
                        jODDS_UMAREN.JyoCD = this.dr.GetString(3);
                        jODDS_UMAREN.Kaiji = this.dr.GetString(4);
                        jODDS_UMAREN.Nichiji = this.dr.GetString(5);
                        jODDS_UMAREN.RaceNum = this.dr.GetString(6);
                        jODDS_UMAREN.HappyoTime = this.dr.GetString(7);
                        jODDS_UMAREN.Kumi = this.dr.GetString(8);
                        jODDS_UMAREN.Odds = this.dr.GetString(9);
                        jODDS_UMAREN.Ninki = this.dr.GetString(10);

                        // Entries are appended in reading order, so the array order follows the
                        // order of the query result.
                        jODDS_UMARENList.Add(jODDS_UMAREN);
                    }
                }

                // cnt alone decides between null and an array; the number of rows actually found
                // does not.
                if (cnt > 0)
                {
                    jODDS_UMARENA = (JODDS_UMAREN[])jODDS_UMARENList.ToArray(typeof(JODDS_UMAREN));
                }
                else
                {
                    jODDS_UMARENA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // dr is tested for null because the failure may have come before ExecuteReader
                    // assigned it.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                this.dr = null;
                // Resetting cmd as well as dr keeps both shared fields empty between calls.
                this.cmd = null;
            }
            return jODDS_UMARENA;
        }

        /// <summary>
        /// KEITOテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>KEITO構造体の配列</returns>
        public KEITO[] SelectKEITO(ref KEITO param, int start, int cnt, bool isAsc)
        {
            //戻り値
            KEITO[] kEITOA = null;
            //迂回一時構造体
            var kEITO = new KEITO();
            //迂回一時ArrayList
            ArrayList kEITOList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                // A new command is created for each call and released in finally, so no command
                // outlives a single Select call.
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                kEITOList = new ArrayList();

                while (this.dr.Read())
                {
                    // Position counting is zero-based; the first kept row is the one whose
                    // position equals start.
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // With start 0 and cnt int.MaxValue the bound is exactly int.MaxValue,
                        // which a row position never exceeds, so this break never fires in that
                        // case.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        kEITO = new KEITO();
                        // Seven columns, ordinals 0 through 6, from RecordSpec to KeitoEx; the
                        // query's select list must match this order.
                        kEITO.RecordSpec = this.dr.GetString(0);
                        kEITO.DataKubun = this.dr.GetString(1);
                        kEITO.MakeDate = this.dr.GetString(2);
                        kEITO.HansyokuNum = this.dr.GetString(3);
                        kEITO.KeitoId = this.dr.GetString(4);
                        kEITO.KeitoName = this.dr.GetString(5);
                        kEITO.KeitoEx = this.dr.GetString(6);

                        // Each kept row adds exactly one record, so the final array length equals
                        // the number of window rows that were found, never more than cnt.
                        kEITOList.Add(kEITO);
                    }
                }

                // A positive cnt gives an array of 0 to cnt records; otherwise the result is null.
                if (cnt > 0)
                {
                    kEITOA = (KEITO[])kEITOList.ToArray(typeof(KEITO));
                }
                else
                {
                    kEITOA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    // The command is disposed even when reading failed, since this is inside the
                    // finally block.
                    this.cmd.Dispose();
                }

                this.dr = null;
                this.cmd = null;
            }
            return kEITOA;
        }

        /// <summary>
        /// COURSEテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>COURSE構造体の配列</returns>
        public COURSE[] SelectCOURSE(ref COURSE param, int start, int cnt, bool isAsc)
        {
            //戻り値
            COURSE[] cOURSEA = null;
            //迂回一時構造体
            var cOURSE = new COURSE();
            //迂回一時ArrayList
            ArrayList cOURSEList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // The reader is held in the shared field dr, so this instance must not start
                // another Select until the finally block below has run.
                this.dr = this.cmd.ExecuteReader();
                cOURSEList = new ArrayList();

                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // For start 10 and cnt 1, row 10 is kept, row 11 is read and dropped, and
                        // the loop ends when row 12 is read.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        cOURSE = new COURSE();
                        // Eight columns, ordinals 0 through 7, ending with CourseEX; positions 0
                        // to 2 hold RecordSpec, DataKubun and MakeDate, as in SelectKEITO.
                        cOURSE.RecordSpec = this.dr.GetString(0);
                        cOURSE.DataKubun = this.dr.GetString(1);
                        cOURSE.MakeDate = this.dr.GetString(2);
                        cOURSE.JyoCD = this.dr.GetString(3);
                        cOURSE.Kyori = this.dr.GetString(4);
                        cOURSE.TrackCD = this.dr.GetString(5);
                        cOURSE.KaishuDate = this.dr.GetString(6);
                        cOURSE.CourseEX = this.dr.GetString(7);

                        // The record is appended only after all eight fields are set, so a failing
                        // GetString leaves no half-filled entry in the list.
                        cOURSEList.Add(cOURSE);
                    }
                }

                // For a positive cnt the list is copied into a COURSE array sized to the number of
                // kept rows.
                if (cnt > 0)
                {
                    cOURSEA = (COURSE[])cOURSEList.ToArray(typeof(COURSE));
                }
                else
                {
                    cOURSEA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // The reader is released first and the command second, the same order every
                    // method here uses.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                // Setting the fields to null does not dispose anything by itself; the Close and
                // Dispose calls above do the release.
                this.dr = null;
                this.cmd = null;
            }
            return cOURSEA;
        }

        /// <summary>
        /// TAISENGATA_MININGテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>TAISENGATA_MINING構造体の配列</returns>
        public TAISENGATA_MINING[] SelectTAISENGATA_MINING(ref TAISENGATA_MINING param, int start, int cnt, bool isAsc)
        {
            //戻り値
            TAISENGATA_MINING[] tAISENGATA_MININGA = null;
            //迂回一時構造体
            var tAISENGATA_MINING = new TAISENGATA_MINING();
            //迂回一時ArrayList
            ArrayList tAISENGATA_MININGList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // The query runs once per call; paging through a large result therefore
                // re-executes it and re-reads every row before start on each page.
                this.dr = this.cmd.ExecuteReader();
                tAISENGATA_MININGList = new ArrayList();

                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // Same stop rule as the other methods: the loop breaks on the first
                        // position greater than start+cnt.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        tAISENGATA_MINING = new TAISENGATA_MINING();
                        // Forty-six columns, ordinals 0 through 45. The first ten, RecordSpec to
                        // MakeHM, take ordinals 0 to 9.
                        tAISENGATA_MINING.RecordSpec = this.dr.GetString(0);
                        tAISENGATA_MINING.DataKubun = this.dr.GetString(1);
                        tAISENGATA_MINING.MakeDate = this.dr.GetString(2);
                        tAISENGATA_MINING.Year = this.dr.GetString(3);
                        tAISENGATA_MINING.MonthDay = this.dr.GetString(4);
                        tAISENGATA_MINING.JyoCD = this.dr.GetString(5);
                        tAISENGATA_MINING.Kaiji = this.dr.GetString(6);
                        tAISENGATA_MINING.Nichiji = this.dr.GetString(7);
                        tAISENGATA_MINING.RaceNum = this.dr.GetString(8);
                        tAISENGATA_MINING.MakeHM = this.dr.GetString(9);
                        // From ordinal 10 on, columns alternate Umaban and TMScore for slots 1 to
                        // 18, so slot n reads ordinals 8+2n and 9+2n; for example, slot 5 reads
                        // Umaban5 from 18 and TMScore5 from 19, and slot 18 reads 44 and 45.
                        tAISENGATA_MINING.Umaban1 = this.dr.GetString(10);
                        tAISENGATA_MINING.TMScore1 = this.dr.GetString(11);
                        tAISENGATA_MINING.Umaban2 = this.dr.GetString(12);
                        tAISENGATA_MINING.TMScore2 = this.dr.GetString(13);
                        tAISENGATA_MINING.Umaban3 = this.dr.GetString(14);
                        tAISENGATA_MINING.TMScore3 = this.dr.GetString(15);
                        tAISENGATA_MINING.Umaban4 = this.dr.GetString(16);
                        tAISENGATA_MINING.TMScore4 = this.dr.GetString(17);
                        tAISENGATA_MINING.Umaban5 = this.dr.GetString(18);
                        tAISENGATA_MINING.TMScore5 = this.dr.GetString(19);
                        tAISENGATA_MINING.Umaban6 = this.dr.GetString(20);
                        tAISENGATA_MINING.TMScore6 = this.dr.GetString(21);
                        tAISENGATA_MINING.Umaban7 = this.dr.GetString(22);
                        tAISENGATA_MINING.TMScore7 = this.dr.GetString(23);
                        tAISENGATA_MINING.Umaban8 = this.dr.GetString(24);
                        tAISENGATA_MINING.TMScore8 = this.dr.GetString(25);
                        tAISENGATA_MINING.Umaban9 = this.dr.GetString(26);
                        tAISENGATA_MINING.TMScore9 = this.dr.GetString(27);
                        tAISENGATA_MINING.Umaban10 = this.dr.GetString(28);
                        tAISENGATA_MINING.TMScore10 = this.dr.GetString(29);
                        tAISENGATA_MINING.Umaban11 = this.dr.GetString(30);
                        tAISENGATA_MINING.TMScore11 = this.dr.GetString(31);
                        tAISENGATA_MINING.Umaban12 = this.dr.GetString(32);
                        tAISENGATA_MINING.TMScore12 = this.dr.GetString(33);
                        tAISENGATA_MINING.Umaban13 = this.dr.GetString(34);
                        tAISENGATA_MINING.TMScore13 = this.dr.GetString(35);
                        tAISENGATA_MINING.Umaban14 = this.dr.GetString(36);
                        tAISENGATA_MINING.TMScore14 = this.dr.GetString(37);
                        tAISENGATA_MINING.Umaban15 = this.dr.GetString(38);
                        tAISENGATA_MINING.TMScore15 = this.dr.GetString(39);
                        tAISENGATA_MINING.Umaban16 = this.dr.GetString(40);
                        tAISENGATA_MINING.TMScore16 = this.dr.GetString(41);
                        tAISENGATA_MINING.Umaban17 = this.dr.GetString(42);
                        tAISENGATA_MINING.TMScore17 = this.dr.GetString(43);
                        tAISENGATA_MINING.Umaban18 = this.dr.GetString(44);
                        tAISENGATA_MINING.TMScore18 = this.dr.GetString(45);

                        // All 46 fields are filled before the record is added to the list.
                        tAISENGATA_MININGList.Add(tAISENGATA_MINING);
                    }
                }

                // As elsewhere, a non-positive cnt yields null and a positive cnt yields a
                // possibly empty array.
                if (cnt > 0)
                {
                    tAISENGATA_MININGA = (TAISENGATA_MINING[])tAISENGATA_MININGList.ToArray(typeof(TAISENGATA_MINING));
                }
                else
                {
                    tAISENGATA_MININGA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // Closing the reader in finally also covers a failure at any of the 46 column
                    // reads above.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                // The shared fields are cleared so the next call's null checks reflect only that
                // call's own objects.
                this.dr = null;
                this.cmd = null;
            }
            return tAISENGATA_MININGA;
        }

        /// <summary>
        /// JYUSYOSIKI_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>JYUSYOSIKI_HEAD構造体の配列</returns>
        public JYUSYOSIKI_HEAD[] SelectJYUSYOSIKI_HEAD(ref JYUSYOSIKI_HEAD param, int start, int cnt, bool isAsc)
        {
            //戻り値
            JYUSYOSIKI_HEAD[] jYUSYOSIKI_HEADA = null;
            //迂回一時構造体
            var jYUSYOSIKI_HEAD = new JYUSYOSIKI_HEAD();
            //迂回一時ArrayList
            ArrayList jYUSYOSIKI_HEADList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // CreateSql is handed the JYUSYOSIKI_HEAD record and the sort flag; the query text
                // it returns determines which columns arrive at each ordinal below.
                this.dr = this.cmd.ExecuteReader();
                jYUSYOSIKI_HEADList = new ArrayList();

                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // Rows past the window are never read beyond the one extra row the >
                        // comparison admits before the break.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        jYUSYOSIKI_HEAD = new JYUSYOSIKI_HEAD();
                        // Thirty-eight columns, ordinals 0 through 37. reserved1 at ordinal 5 is
                        // read like any other column, so it still counts toward the ordinal
                        // positions.
                        jYUSYOSIKI_HEAD.RecordSpec = this.dr.GetString(0);
                        jYUSYOSIKI_HEAD.DataKubun = this.dr.GetString(1);
                        jYUSYOSIKI_HEAD.MakeDate = this.dr.GetString(2);
                        jYUSYOSIKI_HEAD.Year = this.dr.GetString(3);
                        jYUSYOSIKI_HEAD.MonthDay = this.dr.GetString(4);
                        jYUSYOSIKI_HEAD.reserved1 = this.dr.GetString(5);
                        // Five groups of JyoCD, Kaiji, Nichiji and RaceNum follow. Group g begins
                        // at ordinal 2+4g: group 1 covers 6 to 9, and group 5 covers 22 to 25.
                        jYUSYOSIKI_HEAD.JyoCD1 = this.dr.GetString(6);
                        jYUSYOSIKI_HEAD.Kaiji1 = this.dr.GetString(7);
                        jYUSYOSIKI_HEAD.Nichiji1 = this.dr.GetString(8);
                        jYUSYOSIKI_HEAD.RaceNum1 = this.dr.GetString(9);
                        jYUSYOSIKI_HEAD.JyoCD2 = this.dr.GetString(10);
                        jYUSYOSIKI_HEAD.Kaiji2 = this.dr.GetString(11);
                        jYUSYOSIKI_HEAD.Nichiji2 = this.dr.GetString(12);
                        jYUSYOSIKI_HEAD.RaceNum2 = this.dr.GetString(13);
                        jYUSYOSIKI_HEAD.JyoCD3 = this.dr.GetString(14);
                        jYUSYOSIKI_HEAD.Kaiji3 = this.dr.GetString(15);
                        jYUSYOSIKI_HEAD.Nichiji3 = this.dr.GetString(16);
                        jYUSYOSIKI_HEAD.RaceNum3 = this.dr.GetString(17);
                        jYUSYOSIKI_HEAD.JyoCD4 = this.dr.GetString(18);
                        jYUSYOSIKI_HEAD.Kaiji4 = this.dr.GetString(19);
                        jYUSYOSIKI_HEAD.Nichiji4 = this.dr.GetString(20);
                        jYUSYOSIKI_HEAD.RaceNum4 = this.dr.GetString(21);
                        jYUSYOSIKI_HEAD.JyoCD5 = this.dr.GetString(22);
                        jYUSYOSIKI_HEAD.Kaiji5 = this.dr.GetString(23);
                        jYUSYOSIKI_HEAD.Nichiji5 = this.dr.GetString(24);
                        jYUSYOSIKI_HEAD.RaceNum5 = this.dr.GetString(25);
                        // reserved2 at ordinal 26 separates the race groups from the counts;
                        // Hatsubai_Hyo follows at 27.
                        jYUSYOSIKI_HEAD.reserved2 = this.dr.GetString(26);
                        jYUSYOSIKI_HEAD.Hatsubai_Hyo = this.dr.GetString(27);
                        // YukoHyosu1 to YukoHyosu5 occupy ordinals 28 to 32, so YukoHyosu n is at
                        // 27+n.
                        jYUSYOSIKI_HEAD.YukoHyosu1 = this.dr.GetString(28);
                        jYUSYOSIKI_HEAD.YukoHyosu2 = this.dr.GetString(29);
                        jYUSYOSIKI_HEAD.YukoHyosu3 = this.dr.GetString(30);
                        jYUSYOSIKI_HEAD.YukoHyosu4 = this.dr.GetString(31);
                        jYUSYOSIKI_HEAD.YukoHyosu5 = this.dr.GetString(32);
                        // The three flags take ordinals 33 to 35, and the two Carryover fields end
                        // the row at 36 and 37.
                        jYUSYOSIKI_HEAD.HenkanFlag = this.dr.GetString(33);
                        jYUSYOSIKI_HEAD.FuseirituFlag = this.dr.GetString(34);
                        jYUSYOSIKI_HEAD.TekichunashiFlag = this.dr.GetString(35);
                        jYUSYOSIKI_HEAD.CarryoverSyoki = this.dr.GetString(36);
                        jYUSYOSIKI_HEAD.CarryoverZandaka = this.dr.GetString(37);

                        jYUSYOSIKI_HEADList.Add(jYUSYOSIKI_HEAD);
                    }
                }

                // A positive cnt produces the typed array; zero or less produces null.
                if (cnt > 0)
                {
                    jYUSYOSIKI_HEADA = (JYUSYOSIKI_HEAD[])jYUSYOSIKI_HEADList.ToArray(typeof(JYUSYOSIKI_HEAD));
                }
                else
                {
                    jYUSYOSIKI_HEADA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // The reader is closed in finally, so an exception from the 38 reads still
                    // releases it.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                // After this point dr and cmd are null, ready for the next call on this instance.
                this.dr = null;
                this.cmd = null;
            }
            return jYUSYOSIKI_HEADA;
        }

        /// <summary>
        /// JYUSYOSIKIテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>JYUSYOSIKI構造体の配列</returns>
        public JYUSYOSIKI[] SelectJYUSYOSIKI(ref JYUSYOSIKI param, int start, int cnt, bool isAsc)
        {
            //戻り値
            JYUSYOSIKI[] jYUSYOSIKIA = null;
            //迂回一時構造体
            var jYUSYOSIKI = new JYUSYOSIKI();
            //迂回一時ArrayList
            ArrayList jYUSYOSIKIList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // The reader comes from the shared command and is closed in the finally block
                // below.
                this.dr = this.cmd.ExecuteReader();
                jYUSYOSIKIList = new ArrayList();

                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // The bound start+cnt is recomputed on every row; start and cnt do not
                        // change during the loop.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        jYUSYOSIKI = new JYUSYOSIKI();
                        // Only six columns, ordinals 0 through 5: there is no RecordSpec or
                        // DataKubun, so MakeDate is at 0 and Kumi at 3.
                        jYUSYOSIKI.MakeDate = this.dr.GetString(0);
                        jYUSYOSIKI.Year = this.dr.GetString(1);
                        jYUSYOSIKI.MonthDay = this.dr.GetString(2);
                        jYUSYOSIKI.Kumi = this.dr.GetString(3);
                        jYUSYOSIKI.PayJyushosiki = this.dr.GetString(4);
                        jYUSYOSIKI.TekichuHyo = this.dr.GetString(5);

                        // Records are added in reader order; any ordering comes from the query
                        // that CreateSql built.
                        jYUSYOSIKIList.Add(jYUSYOSIKI);
                    }
                }

                // The null-or-array decision ignores how many rows were read; it tests cnt only.
                if (cnt > 0)
                {
                    jYUSYOSIKIA = (JYUSYOSIKI[])jYUSYOSIKIList.ToArray(typeof(JYUSYOSIKI));
                }
                else
                {
                    jYUSYOSIKIA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // Close runs even if the loop broke early or a column read threw.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                // Both shared fields are reset once the reader is closed and the command disposed.
                this.dr = null;
                this.cmd = null;
            }
            return jYUSYOSIKIA;
        }

        /// <summary>
        /// JOGAIBAテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>JOGAIBA構造体の配列</returns>
        public JOGAIBA[] SelectJOGAIBA(ref JOGAIBA param, int start, int cnt, bool isAsc)
        {
            //戻り値
            JOGAIBA[] jOGAIBAA = null;
            //迂回一時構造体
            var jOGAIBA = new JOGAIBA();
            //迂回一時ArrayList
            ArrayList jOGAIBAList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // As in the other methods, the reader is stored in dr so the finally block can
                // close it on every exit path.
                this.dr = this.cmd.ExecuteReader();
                jOGAIBAList = new ArrayList();

                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // With start 0 and cnt 3, rows 0 to 2 are kept, row 3 is read and dropped,
                        // and the break comes on row 4.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        jOGAIBA = new JOGAIBA();
                        // Fourteen columns, ordinals 0 through 13. Race identifiers fill 3 to 8,
                        // and KettoNum, Bamei and the three remaining fields take 9 to 13.
                        jOGAIBA.RecordSpec = this.dr.GetString(0);
                        jOGAIBA.DataKubun = this.dr.GetString(1);
                        jOGAIBA.MakeDate = this.dr.GetString(2);
                        jOGAIBA.Year = this.dr.GetString(3);
                        jOGAIBA.MonthDay = this.dr.GetString(4);
                        jOGAIBA.JyoCD = this.dr.GetString(5);
                        jOGAIBA.Kaiji = this.dr.GetString(6);
                        jOGAIBA.Nichiji = this.dr.GetString(7);
                        jOGAIBA.RaceNum = this.dr.GetString(8);
                        jOGAIBA.KettoNum = this.dr.GetString(9);
                        jOGAIBA.Bamei = this.dr.GetString(10);
                        jOGAIBA.ShutsubaTohyoJun = this.dr.GetString(11);
                        jOGAIBA.ShussoKubun = this.dr.GetString(12);
                        jOGAIBA.JogaiJotaiKubun = this.dr.GetString(13);

                        // Only rows whose position is in the window are added; earlier rows cost a
                        // Read but no allocation.
                        jOGAIBAList.Add(jOGAIBA);
                    }
                }

                // A positive cnt gives a JOGAIBA array holding between 0 and cnt records.
                if (cnt > 0)
                {
                    jOGAIBAA = (JOGAIBA[])jOGAIBAList.ToArray(typeof(JOGAIBA));
                }
                else
                {
                    jOGAIBAA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // The reader is released in finally regardless of how the try block ended.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                // Clearing the fields leaves the instance with no live command or reader between
                // calls.
                this.dr = null;
                this.cmd = null;
            }
            return jOGAIBAA;
        }

        /// <summary>
        /// WOOD_CHIPテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="start">取得開始位置のレコードNo(0起点)</param>
        /// <param name="cnt">取得するレコードの個数</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>WOOD_CHIP構造体の配列</returns>
        public WOOD_CHIP[] SelectWOOD_CHIP(ref WOOD_CHIP param, int start, int cnt, bool isAsc)
        {
            //戻り値
            WOOD_CHIP[] wOOD_CHIPA = null;
            //迂回一時構造体
            var wOOD_CHIP = new WOOD_CHIP();
            //迂回一時ArrayList
            ArrayList wOOD_CHIPList = null;
            //取得したレコード数
            var index = -1;

            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // The query text depends on the search record and sort flag only; the same call
                // with a different start re-runs the query.
                this.dr = this.cmd.ExecuteReader();
                wOOD_CHIPList = new ArrayList();

                while (this.dr.Read())
                {
                    index++;
                    //開始位置+取得数を超えた場合は終了
                    if (index > start + cnt)
                    {
                        // At most start+cnt+2 rows are read before this break ends the loop.
                        break;
                    }

                    //開始位置から取得数分を結果リストに格納
                    if (index >= start && index < (start + cnt))
                    {
                        wOOD_CHIP = new WOOD_CHIP();
                        // Twenty-nine columns, ordinals 0 through 28. The first ten, RecordSpec to
                        // reserved, take 0 to 9, and reserved is read even though it only pads the
                        // ordinal sequence.
                        wOOD_CHIP.RecordSpec = this.dr.GetString(0);
                        wOOD_CHIP.DataKubun = this.dr.GetString(1);
                        wOOD_CHIP.MakeDate = this.dr.GetString(2);
                        wOOD_CHIP.TresenKubun = this.dr.GetString(3);
                        wOOD_CHIP.ChokyoDate = this.dr.GetString(4);
                        wOOD_CHIP.ChokyoTime = this.dr.GetString(5);
                        wOOD_CHIP.KettoNum = this.dr.GetString(6);
                        wOOD_CHIP.Course = this.dr.GetString(7);
                        wOOD_CHIP.BabaAround = this.dr.GetString(8);
                        wOOD_CHIP.reserved = this.dr.GetString(9);
                        // HaronTime and LapTime pairs run downward from 10 to 2 starting at
                        // ordinal 10, so pair k reads ordinals 30-2k and 31-2k; pair 10 uses 10
                        // and 11, and pair 2 uses 26 and 27.
                        wOOD_CHIP.HaronTime10 = this.dr.GetString(10);
                        wOOD_CHIP.LapTime10 = this.dr.GetString(11);
                        wOOD_CHIP.HaronTime9 = this.dr.GetString(12);
                        wOOD_CHIP.LapTime9 = this.dr.GetString(13);
                        wOOD_CHIP.HaronTime8 = this.dr.GetString(14);
                        wOOD_CHIP.LapTime8 = this.dr.GetString(15);
                        wOOD_CHIP.HaronTime7 = this.dr.GetString(16);
                        wOOD_CHIP.LapTime7 = this.dr.GetString(17);
                        wOOD_CHIP.HaronTime6 = this.dr.GetString(18);
                        wOOD_CHIP.LapTime6 = this.dr.GetString(19);
                        wOOD_CHIP.HaronTime5 = this.dr.GetString(20);
                        wOOD_CHIP.LapTime5 = this.dr.GetString(21);
                        wOOD_CHIP.HaronTime4 = this.dr.GetString(22);
                        wOOD_CHIP.LapTime4 = this.dr.GetString(23);
                        wOOD_CHIP.HaronTime3 = this.dr.GetString(24);
                        wOOD_CHIP.LapTime3 = this.dr.GetString(25);
                        wOOD_CHIP.HaronTime2 = this.dr.GetString(26);
                        wOOD_CHIP.LapTime2 = this.dr.GetString(27);
                        // LapTime1 stands alone at ordinal 28, with no matching HaronTime1, so it
                        // breaks the pair pattern above.
                        wOOD_CHIP.LapTime1 = this.dr.GetString(28);

                        wOOD_CHIPList.Add(wOOD_CHIP);
                    }
                }

                // A positive cnt converts the list into a WOOD_CHIP array; otherwise null is
                // returned.
                if (cnt > 0)
                {
                    wOOD_CHIPA = (WOOD_CHIP[])wOOD_CHIPList.ToArray(typeof(WOOD_CHIP));
                }
                else
                {
                    wOOD_CHIPA = null;
                }
            }
            finally
            {
                //リーダー解放
                if (this.dr != null)
                {
                    // Close in finally covers failures at any of the 29 column reads.
                    this.dr.Close();
                }

                //command解放
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }

                // Resetting dr and cmd completes the cleanup that every method in this class
                // performs the same way.
                this.dr = null;
                this.cmd = null;
            }
            return wOOD_CHIPA;
        }

        /// <summary>
        /// TOKU_RACEテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>TOKU_RACE構造体の配列</returns>
        public TOKU_RACE[] SelectTOKU_RACE(ref TOKU_RACE param, bool isAsc)
        {
            // Forwards with start 0 and cnt int.MaxValue, the widest window the int parameters
            // allow; 0 + int.MaxValue is exactly int.MaxValue, so a window bound computed from
            // these two arguments cannot wrap.
            return SelectTOKU_RACE(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// TOKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>TOKU構造体の配列</returns>
        public TOKU[] SelectTOKU(ref TOKU param, bool isAsc)
        {
            // Paging is fixed at position 0 with the largest int count; param is forwarded by ref,
            // so an assignment made by the four-argument overload reaches this method's caller.
            return SelectTOKU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// RACEテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>RACE構造体の配列</returns>
        public RACE[] SelectRACE(ref RACE param, bool isAsc)
        {
            // isAsc passes through unchanged; only start and cnt are fixed, at 0 and int.MaxValue.
            return SelectRACE(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// UMA_RACEテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>UMA_RACE構造体の配列</returns>
        public UMA_RACE[] SelectUMA_RACE(ref UMA_RACE param, bool isAsc)
        {
            // Callers of this form cannot skip rows, because start is always 0.
            return SelectUMA_RACE(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HARAIテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HARAI構造体の配列</returns>
        public HARAI[] SelectHARAI(ref HARAI param, bool isAsc)
        {
            // The count int.MaxValue is positive, so the cnt value that reaches the four-argument
            // overload is always greater than zero.
            return SelectHARAI(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU構造体の配列</returns>
        public HYOSU[] SelectHYOSU(ref HYOSU param, bool isAsc)
        {
            // Nothing is checked or changed here; the call is a straight forward of param and
            // isAsc with a fixed window.
            return SelectHYOSU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSU_TANPUKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU_TANPUKU構造体の配列</returns>
        public HYOSU_TANPUKU[] SelectHYOSU_TANPUKU(ref HYOSU_TANPUKU param, bool isAsc)
        {
            // Forwards by ref, so the same param variable, not a copy, is what the four-argument
            // overload receives.
            return SelectHYOSU_TANPUKU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSU_WAKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU_WAKU構造体の配列</returns>
        public HYOSU_WAKU[] SelectHYOSU_WAKU(ref HYOSU_WAKU param, bool isAsc)
        {
            // Start position 0 plus count int.MaxValue spans every position an int row counter can
            // hold.
            return SelectHYOSU_WAKU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSU_UMARENWIDEテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU_UMARENWIDE構造体の配列</returns>
        public HYOSU_UMARENWIDE[] SelectHYOSU_UMARENWIDE(ref HYOSU_UMARENWIDE param, bool isAsc)
        {
            // Uses the same fixed window as the other two-argument forms in this class: start 0,
            // count int.MaxValue.
            return SelectHYOSU_UMARENWIDE(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSU_UMATANテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU_UMATAN構造体の配列</returns>
        public HYOSU_UMATAN[] SelectHYOSU_UMATAN(ref HYOSU_UMATAN param, bool isAsc)
        {
            // This form exists for callers that want no paging; they pass only the search record
            // and the sort flag.
            return SelectHYOSU_UMATAN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSU_SANRENテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU_SANREN構造体の配列</returns>
        public HYOSU_SANREN[] SelectHYOSU_SANREN(ref HYOSU_SANREN param, bool isAsc)
        {
            // The sort flag is the only choice left to the caller; the window arguments are
            // constants.
            return SelectHYOSU_SANREN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSU2テーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU2構造体の配列</returns>
        public HYOSU2[] SelectHYOSU2(ref HYOSU2 param, bool isAsc)
        {
            // The values 0 and int.MaxValue are passed as literals, so every call through this
            // form asks for the same window.
            return SelectHYOSU2(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HYOSU_SANRENTANテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HYOSU_SANRENTAN構造体の配列</returns>
        public HYOSU_SANRENTAN[] SelectHYOSU_SANRENTAN(ref HYOSU_SANRENTAN param, bool isAsc)
        {
            // Because start is 0, the sum start+cnt equals cnt here, and no negative bound can
            // arise from these arguments.
            return SelectHYOSU_SANRENTAN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_TANPUKUWAKU_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_TANPUKUWAKU_HEAD構造体の配列</returns>
        public ODDS_TANPUKUWAKU_HEAD[] SelectODDS_TANPUKUWAKU_HEAD(ref ODDS_TANPUKUWAKU_HEAD param, bool isAsc)
        {
            // param goes through by ref, so its final value after this call is whatever the
            // four-argument overload leaves in it.
            return SelectODDS_TANPUKUWAKU_HEAD(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_TANPUKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_TANPUKU構造体の配列</returns>
        public ODDS_TANPUKU[] SelectODDS_TANPUKU(ref ODDS_TANPUKU param, bool isAsc)
        {
            // The window arguments are constant, and isAsc is forwarded unchanged.
            return SelectODDS_TANPUKU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_WAKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_WAKU構造体の配列</returns>
        public ODDS_WAKU[] SelectODDS_WAKU(ref ODDS_WAKU param, bool isAsc)
        {
            // Calls the four-argument ODDS_WAKU overload, not the JODDS_WAKU method above; the two
            // take different record types.
            return SelectODDS_WAKU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_UMAREN_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_UMAREN_HEAD構造体の配列</returns>
        public ODDS_UMAREN_HEAD[] SelectODDS_UMAREN_HEAD(ref ODDS_UMAREN_HEAD param, bool isAsc)
        {
            // Forwards to the four-argument ODDS_UMAREN_HEAD overload, which is distinct from
            // SelectJODDS_UMAREN_HEAD in this class.
            return SelectODDS_UMAREN_HEAD(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_UMARENテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_UMAREN構造体の配列</returns>
        public ODDS_UMAREN[] SelectODDS_UMAREN(ref ODDS_UMAREN param, bool isAsc)
        {
            // Forwards to the four-argument ODDS_UMAREN overload, which is separate from
            // SelectJODDS_UMAREN above, with start 0 and count int.MaxValue.
            return SelectODDS_UMAREN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_WIDE_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_WIDE_HEAD構造体の配列</returns>
        public ODDS_WIDE_HEAD[] SelectODDS_WIDE_HEAD(ref ODDS_WIDE_HEAD param, bool isAsc)
        {
            // The widest possible count is used, so the caller never has to choose a page size for
            // this record type.
            return SelectODDS_WIDE_HEAD(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_WIDEテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_WIDE構造体の配列</returns>
        public ODDS_WIDE[] SelectODDS_WIDE(ref ODDS_WIDE param, bool isAsc)
        {
            // param and isAsc pass straight through; only the paging pair is fixed.
            return SelectODDS_WIDE(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_UMATAN_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_UMATAN_HEAD構造体の配列</returns>
        public ODDS_UMATAN_HEAD[] SelectODDS_UMATAN_HEAD(ref ODDS_UMATAN_HEAD param, bool isAsc)
        {
            // Fixed window at position 0 with count int.MaxValue; the search record is passed by
            // ref.
            return SelectODDS_UMATAN_HEAD(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_UMATANテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_UMATAN構造体の配列</returns>
        public ODDS_UMATAN[] SelectODDS_UMATAN(ref ODDS_UMATAN param, bool isAsc)
        {
            // Same forwarding as the neighbouring forms: no checks, no changes, constant window.
            return SelectODDS_UMATAN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_SANREN_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_SANREN_HEAD構造体の配列</returns>
        public ODDS_SANREN_HEAD[] SelectODDS_SANREN_HEAD(ref ODDS_SANREN_HEAD param, bool isAsc)
        {
            // The count argument is int.MaxValue rather than a row total, since this form does not
            // know the result size before the query runs.
            return SelectODDS_SANREN_HEAD(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_SANRENテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_SANREN構造体の配列</returns>
        public ODDS_SANREN[] SelectODDS_SANREN(ref ODDS_SANREN param, bool isAsc)
        {
            // Start is 0, so no leading rows fall outside the requested window.
            return SelectODDS_SANREN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_SANRENTAN_HEADテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_SANRENTAN_HEAD構造体の配列</returns>
        public ODDS_SANRENTAN_HEAD[] SelectODDS_SANRENTAN_HEAD(ref ODDS_SANRENTAN_HEAD param, bool isAsc)
        {
            // isAsc is forwarded as given; this form adds no ordering of its own.
            return SelectODDS_SANRENTAN_HEAD(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// ODDS_SANRENTANテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>ODDS_SANRENTAN構造体の配列</returns>
        public ODDS_SANRENTAN[] SelectODDS_SANRENTAN(ref ODDS_SANRENTAN param, bool isAsc)
        {
            // The constant window 0 and int.MaxValue keeps start+cnt exactly at int.MaxValue.
            return SelectODDS_SANRENTAN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// UMAテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>UMA構造体の配列</returns>
        public UMA[] SelectUMA(ref UMA param, bool isAsc)
        {
            // Forwards by ref with the fixed window; callers that need paging must use the
            // four-argument form.
            return SelectUMA(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// KISYUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>KISYU構造体の配列</returns>
        public KISYU[] SelectKISYU(ref KISYU param, bool isAsc)
        {
            // No validation happens here; whatever param holds is passed through unchanged.
            return SelectKISYU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// KISYU_SEISEKIテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>KISYU_SEISEKI構造体の配列</returns>
        public KISYU_SEISEKI[] SelectKISYU_SEISEKI(ref KISYU_SEISEKI param, bool isAsc)
        {
            // The window begins at row 0 and allows the largest int count.
            return SelectKISYU_SEISEKI(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// CHOKYOテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>CHOKYO構造体の配列</returns>
        public CHOKYO[] SelectCHOKYO(ref CHOKYO param, bool isAsc)
        {
            // A straight forward to the four-argument CHOKYO overload with constants for start and
            // cnt.
            return SelectCHOKYO(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// CHOKYO_SEISEKIテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>CHOKYO_SEISEKI構造体の配列</returns>
        public CHOKYO_SEISEKI[] SelectCHOKYO_SEISEKI(ref CHOKYO_SEISEKI param, bool isAsc)
        {
            // Because the count is positive, the cnt argument that reaches the four-argument
            // overload is above zero for every call through this form.
            return SelectCHOKYO_SEISEKI(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// SEISANテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>SEISAN構造体の配列</returns>
        public SEISAN[] SelectSEISAN(ref SEISAN param, bool isAsc)
        {
            // param travels by ref and isAsc by value; start and cnt are the fixed pair 0 and
            // int.MaxValue.
            return SelectSEISAN(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// BANUSIテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>BANUSI構造体の配列</returns>
        public BANUSI[] SelectBANUSI(ref BANUSI param, bool isAsc)
        {
            // This is the non-paged entry point for BANUSI searches, with the window fixed at 0
            // and int.MaxValue.
            return SelectBANUSI(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HANSYOKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HANSYOKU構造体の配列</returns>
        public HANSYOKU[] SelectHANSYOKU(ref HANSYOKU param, bool isAsc)
        {
            // Passes 0 and int.MaxValue, so only the search record and sort flag vary between
            // calls.
            return SelectHANSYOKU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// SANKUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>SANKU構造体の配列</returns>
        public SANKU[] SelectSANKU(ref SANKU param, bool isAsc)
        {
            // The fixed arguments cannot overflow when added: 0 + int.MaxValue = int.MaxValue.
            return SelectSANKU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// RECORDテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>RECORD構造体の配列</returns>
        public RECORD[] SelectRECORD(ref RECORD param, bool isAsc)
        {
            // Forwards to the four-argument RECORD overload; the record type name here is a table
            // record type, not a C# record.
            return SelectRECORD(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// HANROテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>HANRO構造体の配列</returns>
        public HANRO[] SelectHANRO(ref HANRO param, bool isAsc)
        {
            // The same two-argument pattern as the others: the search record by ref, the sort
            // flag, and a constant window.
            return SelectHANRO(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// BATAIJYUテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>BATAIJYU構造体の配列</returns>
        public BATAIJYU[] SelectBATAIJYU(ref BATAIJYU param, bool isAsc)
        {
            // Start 0 and count int.MaxValue are hard-coded; the sort flag is the caller's.
            return SelectBATAIJYU(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// TENKO_BABAテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>TENKO_BABA構造体の配列</returns>
        public TENKO_BABA[] SelectTENKO_BABA(ref TENKO_BABA param, bool isAsc)
        {
            // No result handling happens here; the four-argument overload's return value is passed
            // back unchanged.
            return SelectTENKO_BABA(ref param, 0, int.MaxValue, isAsc);
        }

        /// <summary>
        /// TORIKESI_JYOGAIテーブルから検索します
        /// </summary>
        /// <param name="param">検索条件</param>
        /// <param name="isAsc">ソートの順序のフラグ</param>
        /// <returns>TORIKESI_JYOGAI構造体の配列</returns>
        public TORIKESI_JYOGAI[] SelectTORIKESI_JYOGAI(ref TORIKESI_JYOGAI param, bool isAsc)
        {
            // This is the last of the two-argument forms, and it forwards in the same way with
            // start 0 and count int.MaxValue.
            return SelectTORIKESI_JYOGAI(ref param, 0, int.MaxValue, isAsc);
        }
    }
}
