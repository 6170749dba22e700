/*
 * Pages through query results and returns each page as a typed array. Each Select method runs the
 * same path. It creates a command on lcon, gets the query text from CreateSql using the filter
 * object and sort direction, and runs it into the shared reader field dr. It then counts rows from
 * zero, copies those whose index falls in [start, start + cnt) column by column into new objects,
 * and turns the collected list into an array. Columns are read by position with GetString, so
 * every method relies on CreateSql producing columns in the order its assignments expect. Each
 * call sets the shared cmd and dr fields, and its finally block closes, disposes and nulls them
 * again.
 */
using ECore.Struct;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;

namespace ECore.Ado
{
    public partial class ECoreAdo : IDisposable
    {
        #region 馬体重テーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件で馬体重テーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">馬体重テーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）馬体重テーブルデータ</returns>
        public BATAIJYU[] SelectBATAIJYU(ref BATAIJYU param, int start, int cnt, bool isAsc)
        {
            // Stays null until the array is built; if anything in the try block throws, the
            // finally block runs, the exception reaches the caller and no value is returned.
            BATAIJYU[] ret = null;
            // Replaced by a fresh instance for every collected row before any field is set, so
            // this initial object never reaches the result.
            BATAIJYU data = new BATAIJYU();
            // Assigned only after ExecuteReader returns, so a failure in CreateSql or the query
            // leaves it null.
            ArrayList lst = null;
            // Zero-based position of the current reader row; starting at -1 makes the first
            // successful Read produce index 0.
            int idx = -1;
            // The finally block below runs whether the query, a column read or the array
            // conversion fails, so cmd and dr are always cleared afterwards.
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // An empty list becomes an empty array rather than null when cnt is positive, e.g.
                // a query that matches no rows.
                lst = new ArrayList();
                // Paging happens in this loop, not through the reader: every row before start is
                // still fetched and then discarded, so a large start costs a read per skipped row.
                while (dr.Read())
                {
                    // Incremented before the checks, so idx always equals the index of the row
                    // just read.
                    idx++;
                    // The loop ends on the first row whose index passes start + cnt. With start =
                    // 10 and cnt = 5, rows 10 to 14 are kept, row 15 is read but not kept, and
                    // reading stops at row 16. Fewer rows simply end the loop when Read returns
                    // false.
                    if (idx > start + cnt) break;
                    // A half-open window [start, start + cnt). With cnt <= 0 no index can satisfy
                    // both sides, so nothing is added. With start = -3 and cnt = 5 the upper bound
                    // is 2, so only rows 0 and 1 are kept.
                    if (idx >= start && idx < start + cnt)
                    {
                        // A new object per row keeps each list entry independent of the ones
                        // already added.
                        data = new BATAIJYU();
                        // Values are taken by ordinal, not by column name, so the select list
                        // built by CreateSql must put these columns in exactly this order.
                        // GetString performs no conversion, so each column must arrive as a string
                        // value.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.RaceNum = dr.GetString(8);
                        data.HappyoTime = dr.GetString(9);
                        // From column 10 the row holds 18 repeated groups of five columns: Umaban,
                        // Bamei, BaTaijyu, ZogenFugo and ZogenSa. Group n starts at 10 + 5 × (n −
                        // 1), so group 3 starts at 20 and group 18 spans 95 to 99.
                        data.Umaban1 = dr.GetString(10);
                        data.Bamei1 = dr.GetString(11);
                        data.BaTaijyu1 = dr.GetString(12);
                        data.ZogenFugo1 = dr.GetString(13);
                        data.ZogenSa1 = dr.GetString(14);
                        data.Umaban2 = dr.GetString(15);
                        data.Bamei2 = dr.GetString(16);
                        data.BaTaijyu2 = dr.GetString(17);
                        data.ZogenFugo2 = dr.GetString(18);
                        data.ZogenSa2 = dr.GetString(19);
                        data.Umaban3 = dr.GetString(20);
                        data.Bamei3 = dr.GetString(21);
                        data.BaTaijyu3 = dr.GetString(22);
                        data.ZogenFugo3 = dr.GetString(23);
                        data.ZogenSa3 = dr.GetString(24);
                        data.Umaban4 = dr.GetString(25);
                        data.Bamei4 = dr.GetString(26);
                        data.BaTaijyu4 = dr.GetString(27);
                        data.ZogenFugo4 = dr.GetString(28);
                        data.ZogenSa4 = dr.GetString(29);
                        data.Umaban5 = dr.GetString(30);
                        data.Bamei5 = dr.GetString(31);
                        data.BaTaijyu5 = dr.GetString(32);
                        data.ZogenFugo5 = dr.GetString(33);
                        data.ZogenSa5 = dr.GetString(34);
                        data.Umaban6 = dr.GetString(35);
                        data.Bamei6 = dr.GetString(36);
                        data.BaTaijyu6 = dr.GetString(37);
                        data.ZogenFugo6 = dr.GetString(38);
                        data.ZogenSa6 = dr.GetString(39);
                        data.Umaban7 = dr.GetString(40);
                        data.Bamei7 = dr.GetString(41);
                        data.BaTaijyu7 = dr.GetString(42);
                        data.ZogenFugo7 = dr.GetString(43);
                        data.ZogenSa7 = dr.GetString(44);
                        data.Umaban8 = dr.GetString(45);
                        data.Bamei8 = dr.GetString(46);
                        data.BaTaijyu8 = dr.GetString(47);
                        data.ZogenFugo8 = dr.GetString(48);
                        data.ZogenSa8 = dr.GetString(49);
                        data.Umaban9 = dr.GetString(50);
                        data.Bamei9 = dr.GetString(51);
                        data.BaTaijyu9 = dr.GetString(52);
                        data.ZogenFugo9 = dr.GetString(53);
                        data.ZogenSa9 = dr.GetString(54);
                        data.Umaban10 = dr.GetString(55);
                        data.Bamei10 = dr.GetString(56);
                        data.BaTaijyu10 = dr.GetString(57);
                        data.ZogenFugo10 = dr.GetString(58);
                        data.ZogenSa10 = dr.GetString(59);
                        data.Umaban11 = dr.GetString(60);
                        data.Bamei11 = dr.GetString(61);
                        data.BaTaijyu11 = dr.GetString(62);
                        data.ZogenFugo11 = dr.GetString(63);
                        data.ZogenSa11 = dr.GetString(64);
                        data.Umaban12 = dr.GetString(65);
                        data.Bamei12 = dr.GetString(66);
                        data.BaTaijyu12 = dr.GetString(67);
                        data.ZogenFugo12 = dr.GetString(68);
                        data.ZogenSa12 = dr.GetString(69);
                        data.Umaban13 = dr.GetString(70);
                        data.Bamei13 = dr.GetString(71);
                        data.BaTaijyu13 = dr.GetString(72);
                        data.ZogenFugo13 = dr.GetString(73);
                        data.ZogenSa13 = dr.GetString(74);
                        data.Umaban14 = dr.GetString(75);
                        data.Bamei14 = dr.GetString(76);
                        data.BaTaijyu14 = dr.GetString(77);
                        data.ZogenFugo14 = dr.GetString(78);
                        data.ZogenSa14 = dr.GetString(79);
                        data.Umaban15 = dr.GetString(80);
                        data.Bamei15 = dr.GetString(81);
                        data.BaTaijyu15 = dr.GetString(82);
                        data.ZogenFugo15 = dr.GetString(83);
                        data.ZogenSa15 = dr.GetString(84);
                        data.Umaban16 = dr.GetString(85);
                        data.Bamei16 = dr.GetString(86);
                        data.BaTaijyu16 = dr.GetString(87);
                        data.ZogenFugo16 = dr.GetString(88);
                        data.ZogenSa16 = dr.GetString(89);
                        data.Umaban17 = dr.GetString(90);
                        data.Bamei17 = dr.GetString(91);
                        data.BaTaijyu17 = dr.GetString(92);
                        data.ZogenFugo17 = dr.GetString(93);
                        data.ZogenSa17 = dr.GetString(94);
                        data.Umaban18 = dr.GetString(95);
                        data.Bamei18 = dr.GetString(96);
                        data.BaTaijyu18 = dr.GetString(97);
                        data.ZogenFugo18 = dr.GetString(98);
                        data.ZogenSa18 = dr.GetString(99);
                        // Only rows inside the window reach the list, so it holds at most cnt
                        // entries.
                        lst.Add(data);
                    }
                }
                // The choice between array and null depends only on cnt, not on how many rows
                // matched. A start beyond the last row with cnt = 10 gives an empty array, while
                // cnt = 0 gives null.
                if (cnt > 0)
                    ret = (BATAIJYU[])lst.ToArray(typeof(BATAIJYU));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // The reader is closed first, then the command that produced it is disposed; both
                // checks cover a failure before either field was assigned.
                if (cmd != null)
                    cmd.Dispose();
                // Clearing the shared fields leaves no reference to a closed reader or disposed
                // command for the next Select call on this instance.
                dr = null;
                cmd = null;
            }
            // Null here means cnt was zero or negative; every other successful call returns an
            // array, possibly empty.
            return ret;
        }

        #endregion

        #region 変更馬場状態テーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件で変更馬場状態テーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">変更馬場状態テーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）変更馬場状態テーブルデータ</returns>
        public TENKO_BABA[] SelectTENKO_BABA(ref TENKO_BABA param, int start, int cnt, bool isAsc)
        {
            // Holds the result array; it is set only after all reading ends without an exception.
            TENKO_BABA[] ret = null;
            // Overwritten for each collected row, so only per-row instances end up in the list.
            TENKO_BABA data = new TENKO_BABA();
            ArrayList lst = null;
            // Counts rows from zero across the whole result, including rows skipped before start.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Filled only with rows inside the requested window; ToArray later converts it to
                // TENKO_BABA[].
                lst = new ArrayList();
                // Rows are consumed strictly in the order the query returns them, so isAsc,
                // through CreateSql, decides which rows fall inside the window.
                while (dr.Read())
                {
                    idx++;
                    // Stops reading once the index exceeds start + cnt. With start = 0 and cnt =
                    // 1, row 0 is kept, row 1 is read and skipped, and the loop ends at row 2.
                    if (idx > start + cnt) break;
                    // Keeps rows with start <= idx < start + cnt.
                    if (idx >= start && idx < start + cnt)
                    {
                        // A fresh object per row so earlier entries in the list keep their values.
                        data = new TENKO_BABA();
                        // Column positions here must match the select list from CreateSql for this
                        // filter type; a different order would put values into the wrong fields
                        // without any error as long as they are strings.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        // Unlike most layouts in this file there is no race-number column, so
                        // HappyoTime sits at ordinal 8 and the remaining six columns run from 9 to
                        // 15.
                        data.HappyoTime = dr.GetString(8);
                        // Columns 10 to 12 fill the Ato values and columns 13 to 15 fill the Mae
                        // values, in that order.
                        data.HenkoID = dr.GetString(9);
                        data.AtoTenkoCD = dr.GetString(10);
                        data.AtoSibaBabaCD = dr.GetString(11);
                        data.AtoDirtBabaCD = dr.GetString(12);
                        data.MaeTenkoCD = dr.GetString(13);
                        data.MaeSibaBabaCD = dr.GetString(14);
                        data.MaeDirtBabaCD = dr.GetString(15);
                        lst.Add(data);
                    }
                }
                // cnt <= 0 returns null; a positive cnt returns an array even when no row fell in
                // the window.
                if (cnt > 0)
                    ret = (TENKO_BABA[])lst.ToArray(typeof(TENKO_BABA));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // Disposed after the reader is closed, keeping the reader-then-command order used
                // by every method here.
                if (cmd != null)
                    cmd.Dispose();
                // Both shared fields end up null, so the null checks in the next call's finally
                // block work on that call's own objects.
                dr = null;
                cmd = null;
            }
            // The array holds rows in reader order, so its element 0 is the row at index start.
            return ret;
        }

        #endregion

        #region 取消・除外テーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件で取消・除外テーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">取消・除外テーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）取消・除外テーブルデータ</returns>
        public TORIKESI_JYOGAI[] SelectTORIKESI_JYOGAI(ref TORIKESI_JYOGAI param, int start, int cnt, bool isAsc)
        {
            // Left null when an exception escapes, since the return statement is never reached.
            TORIKESI_JYOGAI[] ret = null;
            // The initial instance is replaced before each use and does not reach the caller.
            TORIKESI_JYOGAI data = new TORIKESI_JYOGAI();
            ArrayList lst = null;
            // Starts at -1 so that the first row read gets index 0.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Collects at most cnt objects because only window rows are added.
                lst = new ArrayList();
                // Ends when the reader has no more rows or when the break below fires, whichever
                // comes first.
                while (dr.Read())
                {
                    idx++;
                    // With start = 5 and cnt = 2, rows 5 and 6 are kept, row 7 is read without
                    // being kept, and row 8 triggers the break.
                    if (idx > start + cnt) break;
                    // The lower bound skips leading rows; the upper bound alone would also stop
                    // row start + cnt from entering the list.
                    if (idx >= start && idx < start + cnt)
                    {
                        // One new object per collected row.
                        data = new TORIKESI_JYOGAI();
                        // This layout has 13 columns, ordinals 0 through 12, ending with
                        // JiyuKubun; CreateSql must return at least that many columns in this
                        // order.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.RaceNum = dr.GetString(8);
                        data.HappyoTime = dr.GetString(9);
                        // Umaban, Bamei and JiyuKubun follow HappyoTime at ordinals 10 to 12.
                        data.Umaban = dr.GetString(10);
                        data.Bamei = dr.GetString(11);
                        data.JiyuKubun = dr.GetString(12);
                        lst.Add(data);
                    }
                }
                // The same null-versus-array rule as the other methods: only the sign of cnt
                // decides.
                if (cnt > 0)
                    ret = (TORIKESI_JYOGAI[])lst.ToArray(typeof(TORIKESI_JYOGAI));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // Both resources are released even if CreateSql or ExecuteReader threw before dr
                // was set.
                if (cmd != null)
                    cmd.Dispose();
                // Resetting dr and cmd ends this call's ownership of the shared fields.
                dr = null;
                cmd = null;
            }
            // Returns rows in the order the query produced them, limited to the requested window.
            return ret;
        }

        #endregion

        #region 騎手変更情報テーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件で騎手変更情報テーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">騎手変更情報テーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）騎手変更情報テーブルデータ</returns>
        public KISYU_CHANGE[] SelectKISYU_CHANGE(ref KISYU_CHANGE param, int start, int cnt, bool isAsc)
        {
            // Assigned only from the collected list after a clean read.
            KISYU_CHANGE[] ret = null;
            // Placeholder value that each collected row overwrites with a new instance.
            KISYU_CHANGE data = new KISYU_CHANGE();
            ArrayList lst = null;
            // Tracks the zero-based row position used by the window test.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Holds the KISYU_CHANGE objects built from window rows.
                lst = new ArrayList();
                // Each Read advances one row; skipped rows are still fetched from the reader.
                while (dr.Read())
                {
                    idx++;
                    // The break fires only after the row at start + cnt has been read and skipped;
                    // for start = 20 and cnt = 10 the loop stops at row 31.
                    if (idx > start + cnt) break;
                    // Nothing is kept when cnt is zero or negative, because start + cnt is then no
                    // greater than start.
                    if (idx >= start && idx < start + cnt)
                    {
                        // Each row gets its own object so the list does not hold repeated
                        // references.
                        data = new KISYU_CHANGE();
                        // The row layout runs to ordinal 19; every ordinal must exist in the
                        // select list or GetString throws.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.RaceNum = dr.GetString(8);
                        data.HappyoTime = dr.GetString(9);
                        data.Umaban = dr.GetString(10);
                        data.Bamei = dr.GetString(11);
                        // From column 12 the Ato values (12 to 15) come before the Mae values (16
                        // to 19), each group in the order futan, code, name, minarai.
                        data.AtoFutan = dr.GetString(12);
                        data.AtoKisyuCode = dr.GetString(13);
                        data.AtoKisyuName = dr.GetString(14);
                        data.AtoMinaraiCD = dr.GetString(15);
                        data.MaeFutan = dr.GetString(16);
                        data.MaeKisyuCode = dr.GetString(17);
                        data.MaeKisyuName = dr.GetString(18);
                        data.MaeMinaraiCD = dr.GetString(19);
                        lst.Add(data);
                    }
                }
                // An empty match with positive cnt still yields a zero-length array rather than
                // null.
                if (cnt > 0)
                    ret = (KISYU_CHANGE[])lst.ToArray(typeof(KISYU_CHANGE));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // Released in the same order as everywhere here: reader closed, then command
                // disposed.
                if (cmd != null)
                    cmd.Dispose();
                // The shared fields are cleared so this call leaves no open reader on the
                // connection.
                dr = null;
                cmd = null;
            }
            // Null when cnt <= 0; otherwise up to cnt rows.
            return ret;
        }

        #endregion

        #region 発走時刻変更テーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件で発走時刻変更テーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">発走時刻変更テーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）発走時刻変更テーブルデータ</returns>
        public HASSOU_JIKOKU_CHANGE[] SelectHASSOU_JIKOKU_CHANGE(ref HASSOU_JIKOKU_CHANGE param, int start, int cnt, bool isAsc)
        {
            // Default result; it remains null when cnt is not positive.
            HASSOU_JIKOKU_CHANGE[] ret = null;
            // Never returned itself; each collected row gets a new instance.
            HASSOU_JIKOKU_CHANGE data = new HASSOU_JIKOKU_CHANGE();
            ArrayList lst = null;
            // Zero-based row index, incremented before it is tested.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Created right after the reader opens.
                lst = new ArrayList();
                // All rows up to start + cnt are read one by one in query order.
                while (dr.Read())
                {
                    idx++;
                    // With start = 0 and cnt = 3, rows 0 to 2 are kept, row 3 is read and skipped,
                    // and row 4 ends the loop.
                    if (idx > start + cnt) break;
                    // Keeps only the rows between start and start + cnt − 1.
                    if (idx >= start && idx < start + cnt)
                    {
                        // A new object for every kept row.
                        data = new HASSOU_JIKOKU_CHANGE();
                        // Fourteen columns are expected, ordinals 0 to 13, in the order CreateSql
                        // emits them for this type.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.RaceNum = dr.GetString(8);
                        data.HappyoTime = dr.GetString(9);
                        // Columns 10 and 11 hold the Ato values and 12 and 13 the Mae values, each
                        // as two separate strings.
                        data.AtoJi = dr.GetString(10);
                        data.AtoFun = dr.GetString(11);
                        data.MaeJi = dr.GetString(12);
                        data.MaeFun = dr.GetString(13);
                        lst.Add(data);
                    }
                }
                // Builds the typed array from the list when cnt is positive; the cast works
                // because ToArray creates an array of the given element type.
                if (cnt > 0)
                    ret = (HASSOU_JIKOKU_CHANGE[])lst.ToArray(typeof(HASSOU_JIKOKU_CHANGE));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // Runs even when a column read fails partway through a row.
                if (cmd != null)
                    cmd.Dispose();
                // Leaves the shared reader field empty for the next Select call.
                dr = null;
                cmd = null;
            }
            // The array order follows the query order chosen through isAsc.
            return ret;
        }

        #endregion

        #region コース変更情報テーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件でコース変更情報テーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">コース変更情報テーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）コース変更情報テーブルデータ</returns>
        public COURSE_CHANGE[] SelectCOURSE_CHANGE(ref COURSE_CHANGE param, int start, int cnt, bool isAsc)
        {
            // Null until the conversion at the end succeeds.
            COURSE_CHANGE[] ret = null;
            // Superseded by a new object for each kept row.
            COURSE_CHANGE data = new COURSE_CHANGE();
            ArrayList lst = null;
            // Counts every row read, including those before start.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Receives only rows inside the requested window.
                lst = new ArrayList();
                // Stops when the reader has no more rows or the break fires.
                while (dr.Read())
                {
                    idx++;
                    // For start = 2 and cnt = 2, rows 2 and 3 are kept, row 4 is skipped, and row
                    // 5 stops the loop.
                    if (idx > start + cnt) break;
                    // The window test is the only gate between reading a row and storing it.
                    if (idx >= start && idx < start + cnt)
                    {
                        // A separate instance per row.
                        data = new COURSE_CHANGE();
                        // Fifteen columns, ordinals 0 to 14, must come back in this order.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.RaceNum = dr.GetString(8);
                        data.HappyoTime = dr.GetString(9);
                        // Ordinals 10 and 11 hold the Ato values, 12 and 13 the Mae values, and 14
                        // holds JiyuCD.
                        data.AtoKyori = dr.GetString(10);
                        data.AtoTruckCD = dr.GetString(11);
                        data.MaeKyori = dr.GetString(12);
                        data.MaeTruckCD = dr.GetString(13);
                        data.JiyuCD = dr.GetString(14);
                        lst.Add(data);
                    }
                }
                // An empty window with positive cnt gives a zero-length array.
                if (cnt > 0)
                    ret = (COURSE_CHANGE[])lst.ToArray(typeof(COURSE_CHANGE));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // Closing the reader before disposing the command releases them in reverse order
                // of creation.
                if (cmd != null)
                    cmd.Dispose();
                // Both fields are reset so the next call starts with nothing assigned.
                dr = null;
                cmd = null;
            }
            // Up to cnt rows in reader order, or null when cnt <= 0.
            return ret;
        }

        #endregion

        #region マイニングテーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件でマイニングテーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">マイニングテーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）マイニングテーブルデータ</returns>
        public MINING[] SelectMINING(ref MINING param, int start, int cnt, bool isAsc)
        {
            // Holds the returned array; it is left null if an exception occurs.
            MINING[] ret = null;
            // Initial instance only; every kept row builds its own.
            MINING data = new MINING();
            ArrayList lst = null;
            // Starts at -1 so that the first row is index 0.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Collects MINING objects for the requested window.
                lst = new ArrayList();
                // Reads rows sequentially; rows before start are fetched only to be counted.
                while (dr.Read())
                {
                    idx++;
                    // The row at start + cnt is read without being kept; the next row ends the
                    // loop.
                    if (idx > start + cnt) break;
                    // Rows with an index below start or at or above start + cnt are skipped.
                    if (idx >= start && idx < start + cnt)
                    {
                        // A fresh object for each row kept.
                        data = new MINING();
                        // The first ten columns, ordinals 0 to 9, are the shared header, ending
                        // with MakeHM.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.RaceNum = dr.GetString(8);
                        data.MakeHM = dr.GetString(9);
                        // From column 10 there are 18 groups of four columns: Umaban, DMTime,
                        // DMGosaP and DMGosaM. Group n starts at 10 + 4 × (n − 1), so group 2
                        // starts at 14 and group 18 spans 78 to 81.
                        data.Umaban1 = dr.GetString(10);
                        data.DMTime1 = dr.GetString(11);
                        data.DMGosaP1 = dr.GetString(12);
                        data.DMGosaM1 = dr.GetString(13);
                        data.Umaban2 = dr.GetString(14);
                        data.DMTime2 = dr.GetString(15);
                        data.DMGosaP2 = dr.GetString(16);
                        data.DMGosaM2 = dr.GetString(17);
                        data.Umaban3 = dr.GetString(18);
                        data.DMTime3 = dr.GetString(19);
                        data.DMGosaP3 = dr.GetString(20);
                        data.DMGosaM3 = dr.GetString(21);
                        data.Umaban4 = dr.GetString(22);
                        data.DMTime4 = dr.GetString(23);
                        data.DMGosaP4 = dr.GetString(24);
                        data.DMGosaM4 = dr.GetString(25);
                        data.Umaban5 = dr.GetString(26);
                        data.DMTime5 = dr.GetString(27);
                        data.DMGosaP5 = dr.GetString(28);
                        data.DMGosaM5 = dr.GetString(29);
                        data.Umaban6 = dr.GetString(30);
                        data.DMTime6 = dr.GetString(31);
                        data.DMGosaP6 = dr.GetString(32);
                        data.DMGosaM6 = dr.GetString(33);
                        data.Umaban7 = dr.GetString(34);
                        data.DMTime7 = dr.GetString(35);
                        data.DMGosaP7 = dr.GetString(36);
                        data.DMGosaM7 = dr.GetString(37);
                        data.Umaban8 = dr.GetString(38);
                        data.DMTime8 = dr.GetString(39);
                        data.DMGosaP8 = dr.GetString(40);
                        data.DMGosaM8 = dr.GetString(41);
                        data.Umaban9 = dr.GetString(42);
                        data.DMTime9 = dr.GetString(43);
                        data.DMGosaP9 = dr.GetString(44);
                        data.DMGosaM9 = dr.GetString(45);
                        data.Umaban10 = dr.GetString(46);
                        data.DMTime10 = dr.GetString(47);
                        data.DMGosaP10 = dr.GetString(48);
                        data.DMGosaM10 = dr.GetString(49);
                        data.Umaban11 = dr.GetString(50);
                        data.DMTime11 = dr.GetString(51);
                        data.DMGosaP11 = dr.GetString(52);
                        data.DMGosaM11 = dr.GetString(53);
                        data.Umaban12 = dr.GetString(54);
                        data.DMTime12 = dr.GetString(55);
                        data.DMGosaP12 = dr.GetString(56);
                        data.DMGosaM12 = dr.GetString(57);
                        data.Umaban13 = dr.GetString(58);
                        data.DMTime13 = dr.GetString(59);
                        data.DMGosaP13 = dr.GetString(60);
                        data.DMGosaM13 = dr.GetString(61);
                        data.Umaban14 = dr.GetString(62);
                        data.DMTime14 = dr.GetString(63);
                        data.DMGosaP14 = dr.GetString(64);
                        data.DMGosaM14 = dr.GetString(65);
                        data.Umaban15 = dr.GetString(66);
                        data.DMTime15 = dr.GetString(67);
                        data.DMGosaP15 = dr.GetString(68);
                        data.DMGosaM15 = dr.GetString(69);
                        data.Umaban16 = dr.GetString(70);
                        data.DMTime16 = dr.GetString(71);
                        data.DMGosaP16 = dr.GetString(72);
                        data.DMGosaM16 = dr.GetString(73);
                        data.Umaban17 = dr.GetString(74);
                        data.DMTime17 = dr.GetString(75);
                        data.DMGosaP17 = dr.GetString(76);
                        data.DMGosaM17 = dr.GetString(77);
                        data.Umaban18 = dr.GetString(78);
                        data.DMTime18 = dr.GetString(79);
                        data.DMGosaP18 = dr.GetString(80);
                        data.DMGosaM18 = dr.GetString(81);
                        // The list grows by one per kept row and never exceeds cnt entries.
                        lst.Add(data);
                    }
                }
                // With cnt = 0 the method returns null even if the query matched rows.
                if (cnt > 0)
                    ret = (MINING[])lst.ToArray(typeof(MINING));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // Disposal follows the reader close in every method here.
                if (cmd != null)
                    cmd.Dispose();
                // Clearing the shared fields leaves no handle that a later call might check by
                // mistake.
                dr = null;
                cmd = null;
            }
            // Returns MINING rows from index start up to start + cnt − 1, or fewer if the result
            // ends first.
            return ret;
        }

        #endregion

        #region スケジュールテーブル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件でスケジュールテーブルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">スケジュールテーブルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）スケジュールテーブルデータ</returns>
        public SCHEDULE[] SelectSCHEDULE(ref SCHEDULE param, int start, int cnt, bool isAsc)
        {
            // Remains null when cnt <= 0 or when an exception escapes.
            SCHEDULE[] ret = null;
            // Replaced by a new instance per row; the initial value is discarded.
            SCHEDULE data = new SCHEDULE();
            ArrayList lst = null;
            // Row counter shared by the break test and the window test.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Holds the SCHEDULE objects from the window.
                lst = new ArrayList();
                // Rows are taken in the order the query returns them.
                while (dr.Read())
                {
                    idx++;
                    // With start = 1 and cnt = 1, row 1 is kept, row 2 is read and skipped, and
                    // row 3 ends the loop.
                    if (idx > start + cnt) break;
                    // Only rows with start <= idx < start + cnt are converted.
                    if (idx >= start && idx < start + cnt)
                    {
                        // A new object per row so each array element is distinct.
                        data = new SCHEDULE();
                        // This layout has no race-number or announcement-time column, so YoubiCD
                        // follows Nichiji at ordinal 8.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.YoubiCD = dr.GetString(8);
                        // From column 9 there are three groups of twelve columns, TokuNum through
                        // TrackCD. Group n starts at 9 + 12 × (n − 1), so group 2 starts at 21 and
                        // group 3 spans 33 to 44.
                        data.Jyusyo1TokuNum = dr.GetString(9);
                        data.Jyusyo1Hondai = dr.GetString(10);
                        data.Jyusyo1Ryakusyo10 = dr.GetString(11);
                        data.Jyusyo1Ryakusyo6 = dr.GetString(12);
                        data.Jyusyo1Ryakusyo3 = dr.GetString(13);
                        data.Jyusyo1Nkai = dr.GetString(14);
                        data.Jyusyo1GradeCD = dr.GetString(15);
                        data.Jyusyo1SyubetuCD = dr.GetString(16);
                        data.Jyusyo1KigoCD = dr.GetString(17);
                        data.Jyusyo1JyuryoCD = dr.GetString(18);
                        data.Jyusyo1Kyori = dr.GetString(19);
                        data.Jyusyo1TrackCD = dr.GetString(20);
                        data.Jyusyo2TokuNum = dr.GetString(21);
                        data.Jyusyo2Hondai = dr.GetString(22);
                        data.Jyusyo2Ryakusyo10 = dr.GetString(23);
                        data.Jyusyo2Ryakusyo6 = dr.GetString(24);
                        data.Jyusyo2Ryakusyo3 = dr.GetString(25);
                        data.Jyusyo2Nkai = dr.GetString(26);
                        data.Jyusyo2GradeCD = dr.GetString(27);
                        data.Jyusyo2SyubetuCD = dr.GetString(28);
                        data.Jyusyo2KigoCD = dr.GetString(29);
                        data.Jyusyo2JyuryoCD = dr.GetString(30);
                        data.Jyusyo2Kyori = dr.GetString(31);
                        data.Jyusyo2TrackCD = dr.GetString(32);
                        data.Jyusyo3TokuNum = dr.GetString(33);
                        data.Jyusyo3Hondai = dr.GetString(34);
                        data.Jyusyo3Ryakusyo10 = dr.GetString(35);
                        data.Jyusyo3Ryakusyo6 = dr.GetString(36);
                        data.Jyusyo3Ryakusyo3 = dr.GetString(37);
                        data.Jyusyo3Nkai = dr.GetString(38);
                        data.Jyusyo3GradeCD = dr.GetString(39);
                        data.Jyusyo3SyubetuCD = dr.GetString(40);
                        data.Jyusyo3KigoCD = dr.GetString(41);
                        data.Jyusyo3JyuryoCD = dr.GetString(42);
                        data.Jyusyo3Kyori = dr.GetString(43);
                        data.Jyusyo3TrackCD = dr.GetString(44);
                        // Each kept row adds exactly one entry.
                        lst.Add(data);
                    }
                }
                // A positive cnt always yields an array, even an empty one.
                if (cnt > 0)
                    ret = (SCHEDULE[])lst.ToArray(typeof(SCHEDULE));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // The command is disposed only after its reader has been closed.
                if (cmd != null)
                    cmd.Dispose();
                // Both shared fields return to null before the method exits.
                dr = null;
                cmd = null;
            }
            // Returns the window of SCHEDULE rows in query order.
            return ret;
        }

        #endregion

        #region 単複枠オッズヘッダーファイル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件で単複枠オッズヘッダーファイルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">単複枠オッズヘッダーファイルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）単複枠オッズヘッダーファイルデータ</returns>
        public JODDS_TANPUKUWAKU_HEAD[] SelectJODDS_TANPUKUWAKU_HEAD(ref JODDS_TANPUKUWAKU_HEAD param, int start, int cnt, bool isAsc)
        {
            // Null by default and on every path where cnt is not positive.
            JODDS_TANPUKUWAKU_HEAD[] ret = null;
            // Overwritten before any field is set, so the initial instance is not returned.
            JODDS_TANPUKUWAKU_HEAD data = new JODDS_TANPUKUWAKU_HEAD();
            ArrayList lst = null;
            // Zero-based index of the current row.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Stores the window's header rows until they are converted.
                lst = new ArrayList();
                // Consumes the result row by row until the window is passed or rows run out.
                while (dr.Read())
                {
                    idx++;
                    // The loop ends at the second row past the window: for start = 0 and cnt = 10
                    // that is row 11.
                    if (idx > start + cnt) break;
                    // Rows outside [start, start + cnt) are read but not kept.
                    if (idx >= start && idx < start + cnt)
                    {
                        // Every kept row builds its own object.
                        data = new JODDS_TANPUKUWAKU_HEAD();
                        // Nineteen columns, ordinals 0 to 18, in the order CreateSql must produce.
                        data.RecordSpec = dr.GetString(0);
                        data.DataKubun = dr.GetString(1);
                        data.MakeDate = dr.GetString(2);
                        data.Year = dr.GetString(3);
                        data.MonthDay = dr.GetString(4);
                        data.JyoCD = dr.GetString(5);
                        data.Kaiji = dr.GetString(6);
                        data.Nichiji = dr.GetString(7);
                        data.RaceNum = dr.GetString(8);
                        data.HappyoTime = dr.GetString(9);
                        // From column 10 the row carries counts, three flags, a key and three
                        // totals, ending at ordinal 18.
                        data.TorokuTosu = dr.GetString(10);
                        data.SyussoTosu = dr.GetString(11);
                        data.TansyoFlag = dr.GetString(12);
                        data.FukusyoFlag = dr.GetString(13);
                        data.WakurenFlag = dr.GetString(14);
                        data.FukuChakuBaraiKey = dr.GetString(15);
                        data.TotalHyosuTansyo = dr.GetString(16);
                        data.TotalHyosuFukusyo = dr.GetString(17);
                        data.TotalHyosuWakuren = dr.GetString(18);
                        lst.Add(data);
                    }
                }
                // Converts the list to a typed array when cnt is positive.
                if (cnt > 0)
                    ret = (JODDS_TANPUKUWAKU_HEAD[])lst.ToArray(typeof(JODDS_TANPUKUWAKU_HEAD));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // Cleanup runs on both the normal and the exception path.
                if (cmd != null)
                    cmd.Dispose();
                // The shared fields are cleared so no reader stays open on the connection after
                // the call.
                dr = null;
                cmd = null;
            }
            // Returns up to cnt header rows, or null for a non-positive cnt.
            return ret;
        }

        #endregion

        #region 単複オッズファイル１パラ抽出（配列）

        /// <summary>
        /// 抽出条件で単複オッズファイルの抽出をおこない１レコードづつ返します。（配列）
        /// </summary>
        /// <param name="param">単複オッズファイルデータ</param>
        /// <param name="start">抽出開始位置</param>
        /// <param name="cnt">抽出数</param>
        /// <param name="isAsc">昇順・降順の切り替え</param>
        /// <returns>（King_Jyd）単複オッズファイルデータ</returns>
        public JODDS_TANPUKU[] SelectJODDS_TANPUKU(ref JODDS_TANPUKU param, int start, int cnt, bool isAsc)
        {
            // Set only after all reading has finished.
            JODDS_TANPUKU[] ret = null;
            // Not used as a result; each kept row gets a new instance.
            JODDS_TANPUKU data = new JODDS_TANPUKU();
            ArrayList lst = null;
            // Counts rows from zero for the paging checks.
            int idx = -1;
            try
            {
                //コマンドの生成
                cmd = lcon.CreateCommand();
                //抽出ＳＱＬ作成
                cmd.CommandText = this.CreateSql(param, isAsc);

                //読込実行
                dr = cmd.ExecuteReader();

                // Receives the JODDS_TANPUKU objects for the window.
                lst = new ArrayList();
                // Reading continues until the reader ends or the index passes start + cnt.
                while (dr.Read())
                {
                    idx++;
                    // With start = 18 and cnt = 18, rows 18 to 35 are kept, row 36 is skipped, and
                    // row 37 stops the loop.
                    if (idx > start + cnt) break;
                    // Only indexes from start to start + cnt − 1 pass this test.
                    if (idx >= start && idx < start + cnt)
                    {
                        // A new object for every kept row.
                        data = new JODDS_TANPUKU();
                        // Unlike the other layouts in this file, ordinal 0 is MakeDate, with no
                        // RecordSpec or DataKubun column before it, so every later ordinal is two
                        // lower than in the header-style tables.
                        data.MakeDate = dr.GetString(0);
                        data.Year = dr.GetString(1);
                        data.MonthDay = dr.GetString(2);
                        data.JyoCD = dr.GetString(3);
                        data.Kaiji = dr.GetString(4);
                        data.Nichiji = dr.GetString(5);
                        data.RaceNum = dr.GetString(6);
                        data.HappyoTime = dr.GetString(7);
                        // Each row holds one Umaban at ordinal 8, followed by its odds and ranks
                        // at 9 to 13.
                        data.Umaban = dr.GetString(8);
                        data.TanOdds = dr.GetString(9);
                        data.TanNinki = dr.GetString(10);
                        data.FukuOddsLow = dr.GetString(11);
                        data.FukuOddsHigh = dr.GetString(12);
                        data.FukuNinki = dr.GetString(13);
                        lst.Add(data);
                    }
                }
                // Returns an array for any positive cnt, including a zero-length one when no row
                // fell in the window.
                if (cnt > 0)
                    ret = (JODDS_TANPUKU[])lst.ToArray(typeof(JODDS_TANPUKU));
                else
                    ret = null;
            }
            finally
            {
                //後始末
                if (dr != null)
                    dr.Close();
                // The command is disposed after the reader close, even when reading failed.
                if (cmd != null)
                    cmd.Dispose();
                // Leaves dr and cmd null for whichever Select method runs next.
                dr = null;
                cmd = null;
            }
            // Returns the requested window of rows in query order, or null when cnt <= 0.
            return ret;
        }

        #endregion
    }
}
