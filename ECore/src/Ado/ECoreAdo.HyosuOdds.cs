/*
 * Runs a query whose SQL comes from CreateSql, built from a filter object and a sort flag, and
 * copies a window of the result rows into an array of record objects, one record type per method.
 * Every method takes the same path: it creates a command on lcon and keeps it in cmd, stores
 * ExecuteReader's result in dr, numbers rows from zero as it reads them, copies rows start through
 * start+cnt-1 field by field with GetString at fixed column positions, and turns the collected
 * list into a typed array. The cmd and dr fields are shared by all these methods and each call
 * clears them in its finally block, so calls on one instance must run one after another, never
 * nested or in parallel.
 */
namespace ECore.Ado
{
    using ECore.Struct;
    using System;
    using System.Collections;
    using System.Data.Common;

    public partial class ECoreAdo : IDisposable
    {
        /// <summary>
        /// Returns up to cnt rows of the query, skipping the first start rows, as HYOSU objects
        /// with 77 string fields read from columns 0 to 76. param and isAsc are only handed to
        /// CreateSql, so param is not changed here even though it is passed by ref. The result is
        /// null whenever cnt is zero or negative, and a zero-length array when cnt is positive but
        /// no row falls in the window.
        /// </summary>
        public HYOSU[] SelectHYOSU(ref HYOSU param, int start, int cnt, bool isAsc)
        {
            HYOSU[] hyosuArray = null;
            HYOSU hyosu;
            ArrayList list = null;
            // The row counter starts at -1 so that the first successful Read sets it to 0, which
            // makes start a zero-based row index.
            int num = -1;
            hyosu = new HYOSU();
            try
            {
                // The command and reader are kept in the shared cmd and dr fields rather than in
                // locals, which is why the finally block below closes them and sets both back to
                // null before any other Select method can use them.
                this.cmd = this.lcon.CreateCommand();
                // CreateSql decides which columns come back and in what order. The GetString
                // positions below assume the HYOSU layout, so any change to the SQL for this type
                // must move these indices with it.
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // Reading stops once the counter passes start+cnt. With start=10 and cnt=5,
                    // rows 10 to 14 are copied, row 15 is read and rejected by the test below, and
                    // the loop breaks on row 16. Any later rows stay unread when the reader is
                    // closed. If start+cnt overflows int in an unchecked context, the sum turns
                    // negative, so the very first row breaks the loop and the result is empty.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Only rows whose zero-based index lies in [start, start+cnt) are copied. A
                    // negative start shrinks the window: with start=-3 and cnt=5, start+cnt is 2,
                    // so only rows 0 and 1 are copied.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        hyosu = new HYOSU();
                        // Columns are read strictly by position, each one as a string. GetString
                        // performs no conversion, so a column that is not text, or that holds a
                        // database NULL, will usually make the call throw, and the rows gathered
                        // so far are dropped.
                        hyosu.RecordSpec = this.dr.GetString(0);
                        hyosu.DataKubun = this.dr.GetString(1);
                        hyosu.MakeDate = this.dr.GetString(2);
                        hyosu.Year = this.dr.GetString(3);
                        hyosu.MonthDay = this.dr.GetString(4);
                        hyosu.JyoCD = this.dr.GetString(5);
                        hyosu.Kaiji = this.dr.GetString(6);
                        hyosu.Nichiji = this.dr.GetString(7);
                        hyosu.RaceNum = this.dr.GetString(8);
                        hyosu.TorokuTosu = this.dr.GetString(9);
                        hyosu.SyussoTosu = this.dr.GetString(10);
                        hyosu.HatubaiFlag1 = this.dr.GetString(11);
                        hyosu.HatubaiFlag2 = this.dr.GetString(12);
                        hyosu.HatubaiFlag3 = this.dr.GetString(13);
                        hyosu.HatubaiFlag4 = this.dr.GetString(14);
                        hyosu.HatubaiFlag5 = this.dr.GetString(15);
                        // Hexadecimal and decimal literals are mixed, but the positions still
                        // count up by one: 0x10 is 16, so this column directly follows column 15
                        // on the line above.
                        hyosu.HatubaiFlag6 = this.dr.GetString(0x10);
                        hyosu.HatubaiFlag7 = this.dr.GetString(0x11);
                        hyosu.FukuChakuBaraiKey = this.dr.GetString(0x12);
                        // HenkanUma1 to HenkanUma28 take columns 19 to 46 (0x13 to 0x2e). They are
                        // followed by HenkanWaku1 to 8 at 47 to 54, HenkanDoWaku1 to 8 at 55 to
                        // 62, and HyoTotal1 to 14 at 63 to 76.
                        hyosu.HenkanUma1 = this.dr.GetString(0x13);
                        hyosu.HenkanUma2 = this.dr.GetString(20);
                        hyosu.HenkanUma3 = this.dr.GetString(0x15);
                        hyosu.HenkanUma4 = this.dr.GetString(0x16);
                        hyosu.HenkanUma5 = this.dr.GetString(0x17);
                        hyosu.HenkanUma6 = this.dr.GetString(0x18);
                        hyosu.HenkanUma7 = this.dr.GetString(0x19);
                        hyosu.HenkanUma8 = this.dr.GetString(0x1a);
                        hyosu.HenkanUma9 = this.dr.GetString(0x1b);
                        hyosu.HenkanUma10 = this.dr.GetString(0x1c);
                        hyosu.HenkanUma11 = this.dr.GetString(0x1d);
                        hyosu.HenkanUma12 = this.dr.GetString(30);
                        hyosu.HenkanUma13 = this.dr.GetString(0x1f);
                        hyosu.HenkanUma14 = this.dr.GetString(0x20);
                        hyosu.HenkanUma15 = this.dr.GetString(0x21);
                        hyosu.HenkanUma16 = this.dr.GetString(0x22);
                        hyosu.HenkanUma17 = this.dr.GetString(0x23);
                        hyosu.HenkanUma18 = this.dr.GetString(0x24);
                        hyosu.HenkanUma19 = this.dr.GetString(0x25);
                        hyosu.HenkanUma20 = this.dr.GetString(0x26);
                        hyosu.HenkanUma21 = this.dr.GetString(0x27);
                        hyosu.HenkanUma22 = this.dr.GetString(40);
                        hyosu.HenkanUma23 = this.dr.GetString(0x29);
                        hyosu.HenkanUma24 = this.dr.GetString(0x2a);
                        hyosu.HenkanUma25 = this.dr.GetString(0x2b);
                        hyosu.HenkanUma26 = this.dr.GetString(0x2c);
                        hyosu.HenkanUma27 = this.dr.GetString(0x2d);
                        hyosu.HenkanUma28 = this.dr.GetString(0x2e);
                        hyosu.HenkanWaku1 = this.dr.GetString(0x2f);
                        hyosu.HenkanWaku2 = this.dr.GetString(0x30);
                        hyosu.HenkanWaku3 = this.dr.GetString(0x31);
                        hyosu.HenkanWaku4 = this.dr.GetString(50);
                        hyosu.HenkanWaku5 = this.dr.GetString(0x33);
                        hyosu.HenkanWaku6 = this.dr.GetString(0x34);
                        hyosu.HenkanWaku7 = this.dr.GetString(0x35);
                        hyosu.HenkanWaku8 = this.dr.GetString(0x36);
                        hyosu.HenkanDoWaku1 = this.dr.GetString(0x37);
                        hyosu.HenkanDoWaku2 = this.dr.GetString(0x38);
                        hyosu.HenkanDoWaku3 = this.dr.GetString(0x39);
                        hyosu.HenkanDoWaku4 = this.dr.GetString(0x3a);
                        hyosu.HenkanDoWaku5 = this.dr.GetString(0x3b);
                        hyosu.HenkanDoWaku6 = this.dr.GetString(60);
                        hyosu.HenkanDoWaku7 = this.dr.GetString(0x3d);
                        hyosu.HenkanDoWaku8 = this.dr.GetString(0x3e);
                        hyosu.HyoTotal1 = this.dr.GetString(0x3f);
                        hyosu.HyoTotal2 = this.dr.GetString(0x40);
                        hyosu.HyoTotal3 = this.dr.GetString(0x41);
                        hyosu.HyoTotal4 = this.dr.GetString(0x42);
                        hyosu.HyoTotal5 = this.dr.GetString(0x43);
                        hyosu.HyoTotal6 = this.dr.GetString(0x44);
                        hyosu.HyoTotal7 = this.dr.GetString(0x45);
                        hyosu.HyoTotal8 = this.dr.GetString(70);
                        hyosu.HyoTotal9 = this.dr.GetString(0x47);
                        hyosu.HyoTotal10 = this.dr.GetString(0x48);
                        hyosu.HyoTotal11 = this.dr.GetString(0x49);
                        hyosu.HyoTotal12 = this.dr.GetString(0x4a);
                        hyosu.HyoTotal13 = this.dr.GetString(0x4b);
                        hyosu.HyoTotal14 = this.dr.GetString(0x4c);
                        // A fresh object is made for every row before it is added, so each list
                        // entry holds its own field values.
                        list.Add(hyosu);
                    }
                }
                // The cnt test, not the size of the list, picks the result. A cnt of 0 or less
                // gives null even when the query returned rows, while a positive cnt with no rows
                // in the window gives an empty array, so callers must handle both null and empty.
                if (cnt > 0)
                {
                    // ToArray with the element type builds a HYOSU[]. The cast can only fail if
                    // the list held some other type, and this loop adds HYOSU objects only.
                    hyosuArray = (HYOSU[]) list.ToArray(typeof(HYOSU));
                }
                else
                {
                    hyosuArray = null;
                }
            }
            finally
            {
                // This block runs on success and on any exception from CreateCommand, CreateSql,
                // ExecuteReader or the column reads. Because each earlier call ends by clearing
                // both fields, the null checks skip whichever object this call never got to
                // create.
                if (this.dr != null)
                {
                    // The reader is closed before its command is disposed, which reverses the
                    // order in which they were created.
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                // Clearing the shared fields leaves the instance ready for the next Select call
                // and keeps a closed reader from being used again.
                this.dr = null;
                this.cmd = null;
            }
            return hyosuArray;
        }

        /// <summary>
        /// Pages HYOSU_TANPUKU rows the same way as SelectHYOSU: rows start to start+cnt-1 are
        /// kept, and null is returned when cnt is not positive. These rows have 12 columns, 0 to
        /// 11, with no RecordSpec or DataKubun, so MakeDate is column 0 here rather than 2.
        /// </summary>
        public HYOSU_TANPUKU[] SelectHYOSU_TANPUKU(ref HYOSU_TANPUKU param, int start, int cnt, bool isAsc)
        {
            HYOSU_TANPUKU[] htanpukuArray = null;
            HYOSU_TANPUKU htanpuku;
            ArrayList list = null;
            int num = -1;
            htanpuku = new HYOSU_TANPUKU();
            try
            {
                // This overwrites the shared cmd field, so it must not run while another Select
                // method on the same instance is still reading.
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // One row past the window is read before the loop stops. For start=0 and
                    // cnt=3, rows 0 to 2 are copied, row 3 is read and skipped, and the loop
                    // breaks on row 4.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        htanpuku = new HYOSU_TANPUKU();
                        // Positions must follow the SELECT list that CreateSql builds for
                        // HYOSU_TANPUKU. Columns 7 to 11 fill Umaban, TanHyo, TanNinki, FukuHyo
                        // and FukuNinki, in that order.
                        htanpuku.MakeDate = this.dr.GetString(0);
                        htanpuku.Year = this.dr.GetString(1);
                        htanpuku.MonthDay = this.dr.GetString(2);
                        htanpuku.JyoCD = this.dr.GetString(3);
                        htanpuku.Kaiji = this.dr.GetString(4);
                        htanpuku.Nichiji = this.dr.GetString(5);
                        htanpuku.RaceNum = this.dr.GetString(6);
                        htanpuku.Umaban = this.dr.GetString(7);
                        htanpuku.TanHyo = this.dr.GetString(8);
                        htanpuku.TanNinki = this.dr.GetString(9);
                        htanpuku.FukuHyo = this.dr.GetString(10);
                        htanpuku.FukuNinki = this.dr.GetString(11);
                        list.Add(htanpuku);
                    }
                }
                // With cnt of 0 the window test above can never pass, yet the loop still reads
                // rows until the counter exceeds start. For start=5 that means rows 0 to 6 are
                // read, and then this branch returns null.
                if (cnt > 0)
                {
                    htanpukuArray = (HYOSU_TANPUKU[]) list.ToArray(typeof(HYOSU_TANPUKU));
                }
                else
                {
                    htanpukuArray = null;
                }
            }
            finally
            {
                // Cleanup is the same as in SelectHYOSU: the reader is closed, the command is
                // disposed and both fields are cleared, whether or not the reads succeeded.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return htanpukuArray;
        }

        /// <summary>
        /// Returns the HYOSU_WAKU rows in the window, each built from 10 columns, 0 to 9. The first
        /// seven run from MakeDate to RaceNum, followed by Kumi, Hyo and Ninki.
        /// </summary>
        public HYOSU_WAKU[] SelectHYOSU_WAKU(ref HYOSU_WAKU param, int start, int cnt, bool isAsc)
        {
            HYOSU_WAKU[] hwakuArray = null;
            HYOSU_WAKU hwaku;
            ArrayList list = null;
            // Zero-based row index, which stays -1 until the first successful Read.
            int num = -1;
            hwaku = new HYOSU_WAKU();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // The break tests num > start+cnt rather than >=, so the loop also reads row
                    // start+cnt when that row exists. Only the next test keeps it out of the list.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        hwaku = new HYOSU_WAKU();
                        hwaku.MakeDate = this.dr.GetString(0);
                        hwaku.Year = this.dr.GetString(1);
                        hwaku.MonthDay = this.dr.GetString(2);
                        hwaku.JyoCD = this.dr.GetString(3);
                        hwaku.Kaiji = this.dr.GetString(4);
                        hwaku.Nichiji = this.dr.GetString(5);
                        hwaku.RaceNum = this.dr.GetString(6);
                        // Kumi, Hyo and Ninki sit at columns 7, 8 and 9. The UMATAN, SANREN and
                        // SANRENTAN readers below read these three fields from the same positions.
                        hwaku.Kumi = this.dr.GetString(7);
                        hwaku.Hyo = this.dr.GetString(8);
                        hwaku.Ninki = this.dr.GetString(9);
                        list.Add(hwaku);
                    }
                }
                // A non-positive cnt gives null. Otherwise the array can still be empty when start
                // lies beyond the last row.
                if (cnt > 0)
                {
                    hwakuArray = (HYOSU_WAKU[]) list.ToArray(typeof(HYOSU_WAKU));
                }
                else
                {
                    hwakuArray = null;
                }
            }
            finally
            {
                // The reader is released even when a GetString call above throws partway through a
                // row.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return hwakuArray;
        }

        /// <summary>
        /// Pages HYOSU_UMARENWIDE rows of 12 columns each. After the seven leading fields and Kumi
        /// at 7 come an Umaren pair at 8 and 9 and a Wide pair at 10 and 11, so one row fills both
        /// pairs for the same Kumi.
        /// </summary>
        public HYOSU_UMARENWIDE[] SelectHYOSU_UMARENWIDE(ref HYOSU_UMARENWIDE param, int start, int cnt, bool isAsc)
        {
            HYOSU_UMARENWIDE[] humarenwideArray = null;
            HYOSU_UMARENWIDE humarenwide;
            ArrayList list = null;
            int num = -1;
            humarenwide = new HYOSU_UMARENWIDE();
            try
            {
                // A new command is made for every call and disposed in finally. The connection in
                // lcon is only used here; this method never opens or closes it.
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // If CreateSql or ExecuteReader throws, the finally block still runs, with dr not
                // set by this call.
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // For start=2 and cnt=2, rows 2 and 3 are copied, row 4 is read but not used,
                    // and the loop breaks on row 5.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        humarenwide = new HYOSU_UMARENWIDE();
                        humarenwide.MakeDate = this.dr.GetString(0);
                        humarenwide.Year = this.dr.GetString(1);
                        humarenwide.MonthDay = this.dr.GetString(2);
                        humarenwide.JyoCD = this.dr.GetString(3);
                        humarenwide.Kaiji = this.dr.GetString(4);
                        humarenwide.Nichiji = this.dr.GetString(5);
                        humarenwide.RaceNum = this.dr.GetString(6);
                        humarenwide.Kumi = this.dr.GetString(7);
                        humarenwide.UmarenHyo = this.dr.GetString(8);
                        humarenwide.UmarenNinki = this.dr.GetString(9);
                        // The Wide fields come after the Umaren fields at 10 and 11, so this
                        // layout is two columns wider than the HYOSU_WAKU one.
                        humarenwide.WideHyo = this.dr.GetString(10);
                        humarenwide.WideNinki = this.dr.GetString(11);
                        list.Add(humarenwide);
                    }
                }
                // Callers receive null for a non-positive cnt, and an array of at most cnt entries
                // otherwise.
                if (cnt > 0)
                {
                    humarenwideArray = (HYOSU_UMARENWIDE[]) list.ToArray(typeof(HYOSU_UMARENWIDE));
                }
                else
                {
                    humarenwideArray = null;
                }
            }
            finally
            {
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                // Resetting both fields makes the next Select call start from a clean state.
                this.dr = null;
                this.cmd = null;
            }
            return humarenwideArray;
        }

        /// <summary>
        /// Pages HYOSU_UMATAN rows. Their ten columns have the same positions as in
        /// SelectHYOSU_WAKU, with Kumi, Hyo and Ninki at 7 to 9, so the two readers change together
        /// if the shared layout changes.
        /// </summary>
        public HYOSU_UMATAN[] SelectHYOSU_UMATAN(ref HYOSU_UMATAN param, int start, int cnt, bool isAsc)
        {
            HYOSU_UMATAN[] humatanArray = null;
            HYOSU_UMATAN humatan;
            ArrayList list = null;
            // The counter begins one below the first row index so that the increment at the top of
            // the loop yields 0 for the first row.
            int num = -1;
            humatan = new HYOSU_UMATAN();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    // Counting happens before the range tests, so skipped rows before start still
                    // advance num.
                    num++;
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Rows with an index from start up to, but not including, start+cnt become
                    // HYOSU_UMATAN entries.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        humatan = new HYOSU_UMATAN();
                        humatan.MakeDate = this.dr.GetString(0);
                        humatan.Year = this.dr.GetString(1);
                        humatan.MonthDay = this.dr.GetString(2);
                        humatan.JyoCD = this.dr.GetString(3);
                        humatan.Kaiji = this.dr.GetString(4);
                        humatan.Nichiji = this.dr.GetString(5);
                        humatan.RaceNum = this.dr.GetString(6);
                        // Reading the columns in ascending order matches the column order of the
                        // SELECT list built by CreateSql.
                        humatan.Kumi = this.dr.GetString(7);
                        humatan.Hyo = this.dr.GetString(8);
                        humatan.Ninki = this.dr.GetString(9);
                        list.Add(humatan);
                    }
                }
                // When cnt is positive, the typed array is returned even if it is empty.
                if (cnt > 0)
                {
                    humatanArray = (HYOSU_UMATAN[]) list.ToArray(typeof(HYOSU_UMATAN));
                }
                else
                {
                    humatanArray = null;
                }
            }
            finally
            {
                // Both shared objects are released here so that a following Select call can create
                // its own.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return humatanArray;
        }

        /// <summary>
        /// Pages HYOSU_SANREN rows using the same ten-column layout and window rules as the
        /// HYOSU_WAKU and HYOSU_UMATAN readers.
        /// </summary>
        public HYOSU_SANREN[] SelectHYOSU_SANREN(ref HYOSU_SANREN param, int start, int cnt, bool isAsc)
        {
            HYOSU_SANREN[] hsanrenArray = null;
            HYOSU_SANREN hsanren;
            ArrayList list = null;
            // Starts at -1 so that the first Read yields row index 0.
            int num = -1;
            hsanren = new HYOSU_SANREN();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // The loop ends only after reading the first row past the window, or when the
                    // reader runs out of rows, whichever comes first.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Rows before start are read and ignored, which costs a full read for every
                    // skipped row.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        hsanren = new HYOSU_SANREN();
                        hsanren.MakeDate = this.dr.GetString(0);
                        hsanren.Year = this.dr.GetString(1);
                        hsanren.MonthDay = this.dr.GetString(2);
                        hsanren.JyoCD = this.dr.GetString(3);
                        hsanren.Kaiji = this.dr.GetString(4);
                        hsanren.Nichiji = this.dr.GetString(5);
                        hsanren.RaceNum = this.dr.GetString(6);
                        // Kumi at 7 is followed by Hyo and Ninki at 8 and 9.
                        hsanren.Kumi = this.dr.GetString(7);
                        hsanren.Hyo = this.dr.GetString(8);
                        hsanren.Ninki = this.dr.GetString(9);
                        list.Add(hsanren);
                    }
                }
                // Null here means cnt was not positive. It does not signal a missing result.
                if (cnt > 0)
                {
                    hsanrenArray = (HYOSU_SANREN[]) list.ToArray(typeof(HYOSU_SANREN));
                }
                else
                {
                    hsanrenArray = null;
                }
            }
            finally
            {
                // The reader is closed before the command that produced it is disposed.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return hsanrenArray;
        }

        /// <summary>
        /// Pages HYOSU2 rows of 32 columns. The first 12, RecordSpec through HatubaiFlag1, match
        /// SelectHYOSU, but HenkanUma1 to 18 then follow at once at 12 to 29 and HyoTotal1 and 2
        /// sit at 30 and 31. Indices from SelectHYOSU therefore cannot be copied across past column
        /// 11.
        /// </summary>
        public HYOSU2[] SelectHYOSU2(ref HYOSU2 param, int start, int cnt, bool isAsc)
        {
            HYOSU2[] hyosu2Array = null;
            HYOSU2 hyosu;
            ArrayList list = null;
            int num = -1;
            hyosu = new HYOSU2();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // The query text comes from CreateSql(param, isAsc), the same as in every other
                // method here.
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // With start=0 and cnt=1, row 0 is copied, row 1 is read and skipped, and the
                    // loop breaks on row 2.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        hyosu = new HYOSU2();
                        hyosu.RecordSpec = this.dr.GetString(0);
                        hyosu.DataKubun = this.dr.GetString(1);
                        hyosu.MakeDate = this.dr.GetString(2);
                        hyosu.Year = this.dr.GetString(3);
                        hyosu.MonthDay = this.dr.GetString(4);
                        hyosu.JyoCD = this.dr.GetString(5);
                        hyosu.Kaiji = this.dr.GetString(6);
                        hyosu.Nichiji = this.dr.GetString(7);
                        hyosu.RaceNum = this.dr.GetString(8);
                        hyosu.TorokuTosu = this.dr.GetString(9);
                        hyosu.SyussoTosu = this.dr.GetString(10);
                        hyosu.HatubaiFlag1 = this.dr.GetString(11);
                        // In SelectHYOSU, HenkanUma1 is at 19 because six more flags and a key
                        // come first. In this layout it directly follows HatubaiFlag1.
                        hyosu.HenkanUma1 = this.dr.GetString(12);
                        hyosu.HenkanUma2 = this.dr.GetString(13);
                        hyosu.HenkanUma3 = this.dr.GetString(14);
                        hyosu.HenkanUma4 = this.dr.GetString(15);
                        hyosu.HenkanUma5 = this.dr.GetString(0x10);
                        hyosu.HenkanUma6 = this.dr.GetString(0x11);
                        hyosu.HenkanUma7 = this.dr.GetString(0x12);
                        hyosu.HenkanUma8 = this.dr.GetString(0x13);
                        hyosu.HenkanUma9 = this.dr.GetString(20);
                        hyosu.HenkanUma10 = this.dr.GetString(0x15);
                        hyosu.HenkanUma11 = this.dr.GetString(0x16);
                        hyosu.HenkanUma12 = this.dr.GetString(0x17);
                        hyosu.HenkanUma13 = this.dr.GetString(0x18);
                        hyosu.HenkanUma14 = this.dr.GetString(0x19);
                        hyosu.HenkanUma15 = this.dr.GetString(0x1a);
                        hyosu.HenkanUma16 = this.dr.GetString(0x1b);
                        hyosu.HenkanUma17 = this.dr.GetString(0x1c);
                        hyosu.HenkanUma18 = this.dr.GetString(0x1d);
                        // Column 30 is decimal and 0x1f is 31, so the two totals are the last two
                        // columns.
                        hyosu.HyoTotal1 = this.dr.GetString(30);
                        hyosu.HyoTotal2 = this.dr.GetString(0x1f);
                        list.Add(hyosu);
                    }
                }
                // The result is a HYOSU2 array of at most cnt entries, or null when cnt is not
                // positive.
                if (cnt > 0)
                {
                    hyosu2Array = (HYOSU2[]) list.ToArray(typeof(HYOSU2));
                }
                else
                {
                    hyosu2Array = null;
                }
            }
            finally
            {
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                // Clearing the fields keeps later calls from seeing this call's closed reader.
                this.dr = null;
                this.cmd = null;
            }
            return hyosu2Array;
        }

        /// <summary>
        /// Pages HYOSU_SANRENTAN rows with the ten-column layout used by the other Kumi, Hyo and
        /// Ninki readers.
        /// </summary>
        public HYOSU_SANRENTAN[] SelectHYOSU_SANRENTAN(ref HYOSU_SANRENTAN param, int start, int cnt, bool isAsc)
        {
            HYOSU_SANRENTAN[] hsanrentanArray = null;
            HYOSU_SANRENTAN hsanrentan;
            ArrayList list = null;
            // A zero-based row number, advanced once per Read.
            int num = -1;
            hsanrentan = new HYOSU_SANRENTAN();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // Rows after the window are not copied, and the loop stops reading two rows
                    // after the last copied one.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Only rows in the half-open range from start to start+cnt are kept.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        hsanrentan = new HYOSU_SANRENTAN();
                        hsanrentan.MakeDate = this.dr.GetString(0);
                        hsanrentan.Year = this.dr.GetString(1);
                        hsanrentan.MonthDay = this.dr.GetString(2);
                        hsanrentan.JyoCD = this.dr.GetString(3);
                        hsanrentan.Kaiji = this.dr.GetString(4);
                        hsanrentan.Nichiji = this.dr.GetString(5);
                        hsanrentan.RaceNum = this.dr.GetString(6);
                        // Positions 7 to 9 must match the SELECT order for this type.
                        hsanrentan.Kumi = this.dr.GetString(7);
                        hsanrentan.Hyo = this.dr.GetString(8);
                        hsanrentan.Ninki = this.dr.GetString(9);
                        list.Add(hsanrentan);
                    }
                }
                // A non-positive cnt yields null. Otherwise a typed array is built, possibly
                // empty.
                if (cnt > 0)
                {
                    hsanrentanArray = (HYOSU_SANRENTAN[]) list.ToArray(typeof(HYOSU_SANRENTAN));
                }
                else
                {
                    hsanrentanArray = null;
                }
            }
            finally
            {
                // The reader is closed even after a failed read.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return hsanrentanArray;
        }

        /// <summary>
        /// Pages ODDS_TANPUKUWAKU_HEAD rows of 19 columns, 0 to 18. HappyoTime at 9 shifts
        /// TorokuTosu and SyussoTosu to 10 and 11, compared with 9 and 10 in the HYOSU readers, so
        /// those indices must not be copied across.
        /// </summary>
        public ODDS_TANPUKUWAKU_HEAD[] SelectODDS_TANPUKUWAKU_HEAD(ref ODDS_TANPUKUWAKU_HEAD param, int start, int cnt, bool isAsc)
        {
            ODDS_TANPUKUWAKU_HEAD[] odds_tanpukuwaku_headArray = null;
            ODDS_TANPUKUWAKU_HEAD odds_tanpukuwaku_head;
            ArrayList list = null;
            int num = -1;
            odds_tanpukuwaku_head = new ODDS_TANPUKUWAKU_HEAD();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                // Both the reader and the command it came from are stored in shared fields, and
                // the finally block below releases them.
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // Reading stops after the row at index start+cnt+1 has been read.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Rows inside the window are turned into ODDS_TANPUKUWAKU_HEAD entries.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        odds_tanpukuwaku_head = new ODDS_TANPUKUWAKU_HEAD();
                        odds_tanpukuwaku_head.RecordSpec = this.dr.GetString(0);
                        odds_tanpukuwaku_head.DataKubun = this.dr.GetString(1);
                        odds_tanpukuwaku_head.MakeDate = this.dr.GetString(2);
                        odds_tanpukuwaku_head.Year = this.dr.GetString(3);
                        odds_tanpukuwaku_head.MonthDay = this.dr.GetString(4);
                        odds_tanpukuwaku_head.JyoCD = this.dr.GetString(5);
                        odds_tanpukuwaku_head.Kaiji = this.dr.GetString(6);
                        odds_tanpukuwaku_head.Nichiji = this.dr.GetString(7);
                        odds_tanpukuwaku_head.RaceNum = this.dr.GetString(8);
                        odds_tanpukuwaku_head.HappyoTime = this.dr.GetString(9);
                        odds_tanpukuwaku_head.TorokuTosu = this.dr.GetString(10);
                        odds_tanpukuwaku_head.SyussoTosu = this.dr.GetString(11);
                        // Three flags fill 12 to 14, FukuChakuBaraiKey takes 15, and the three
                        // totals take 16 to 18 (0x10 to 0x12).
                        odds_tanpukuwaku_head.TansyoFlag = this.dr.GetString(12);
                        odds_tanpukuwaku_head.FukusyoFlag = this.dr.GetString(13);
                        odds_tanpukuwaku_head.WakurenFlag = this.dr.GetString(14);
                        odds_tanpukuwaku_head.FukuChakuBaraiKey = this.dr.GetString(15);
                        odds_tanpukuwaku_head.TotalHyosuTansyo = this.dr.GetString(0x10);
                        odds_tanpukuwaku_head.TotalHyosuFukusyo = this.dr.GetString(0x11);
                        odds_tanpukuwaku_head.TotalHyosuWakuren = this.dr.GetString(0x12);
                        list.Add(odds_tanpukuwaku_head);
                    }
                }
                // Null is returned for a non-positive cnt, and a possibly empty array otherwise.
                if (cnt > 0)
                {
                    odds_tanpukuwaku_headArray = (ODDS_TANPUKUWAKU_HEAD[]) list.ToArray(typeof(ODDS_TANPUKUWAKU_HEAD));
                }
                else
                {
                    odds_tanpukuwaku_headArray = null;
                }
            }
            finally
            {
                // Both shared objects are released on every exit path.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return odds_tanpukuwaku_headArray;
        }

        /// <summary>
        /// Pages ODDS_TANPUKU rows of 13 columns, 0 to 12. This is one column more than
        /// HYOSU_TANPUKU because the Fuku part holds a low and a high value before FukuNinki.
        /// </summary>
        public ODDS_TANPUKU[] SelectODDS_TANPUKU(ref ODDS_TANPUKU param, int start, int cnt, bool isAsc)
        {
            ODDS_TANPUKU[] odds_tanpukuArray = null;
            ODDS_TANPUKU odds_tanpuku;
            ArrayList list = null;
            int num = -1;
            odds_tanpuku = new ODDS_TANPUKU();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    // The first Read moves the counter from -1 to 0.
                    num++;
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Only indices start to start+cnt-1 produce entries.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        odds_tanpuku = new ODDS_TANPUKU();
                        odds_tanpuku.MakeDate = this.dr.GetString(0);
                        odds_tanpuku.Year = this.dr.GetString(1);
                        odds_tanpuku.MonthDay = this.dr.GetString(2);
                        odds_tanpuku.JyoCD = this.dr.GetString(3);
                        odds_tanpuku.Kaiji = this.dr.GetString(4);
                        odds_tanpuku.Nichiji = this.dr.GetString(5);
                        odds_tanpuku.RaceNum = this.dr.GetString(6);
                        odds_tanpuku.Umaban = this.dr.GetString(7);
                        odds_tanpuku.TanOdds = this.dr.GetString(8);
                        odds_tanpuku.TanNinki = this.dr.GetString(9);
                        // FukuOddsLow, FukuOddsHigh and FukuNinki sit at 10, 11 and 12.
                        odds_tanpuku.FukuOddsLow = this.dr.GetString(10);
                        odds_tanpuku.FukuOddsHigh = this.dr.GetString(11);
                        odds_tanpuku.FukuNinki = this.dr.GetString(12);
                        list.Add(odds_tanpuku);
                    }
                }
                // A cnt of 0 or less makes the result null even when rows were read.
                if (cnt > 0)
                {
                    odds_tanpukuArray = (ODDS_TANPUKU[]) list.ToArray(typeof(ODDS_TANPUKU));
                }
                else
                {
                    odds_tanpukuArray = null;
                }
            }
            finally
            {
                // The reader is closed before the command is disposed.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return odds_tanpukuArray;
        }

        /// <summary>
        /// Pages ODDS_WAKU rows of 10 columns, with Kumi at 7, Odds at 8 and Ninki at 9.
        /// </summary>
        public ODDS_WAKU[] SelectODDS_WAKU(ref ODDS_WAKU param, int start, int cnt, bool isAsc)
        {
            ODDS_WAKU[] odds_wakuArray = null;
            ODDS_WAKU odds_waku;
            ArrayList list = null;
            int num = -1;
            odds_waku = new ODDS_WAKU();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // The loop ends after reading one row beyond the window, or when the rows run
                    // out.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Rows before start are still read, one by one, and then skipped.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        odds_waku = new ODDS_WAKU();
                        odds_waku.MakeDate = this.dr.GetString(0);
                        odds_waku.Year = this.dr.GetString(1);
                        odds_waku.MonthDay = this.dr.GetString(2);
                        odds_waku.JyoCD = this.dr.GetString(3);
                        odds_waku.Kaiji = this.dr.GetString(4);
                        odds_waku.Nichiji = this.dr.GetString(5);
                        odds_waku.RaceNum = this.dr.GetString(6);
                        odds_waku.Kumi = this.dr.GetString(7);
                        // Odds occupies column 8, the position Hyo takes in the HYOSU_WAKU layout.
                        odds_waku.Odds = this.dr.GetString(8);
                        odds_waku.Ninki = this.dr.GetString(9);
                        list.Add(odds_waku);
                    }
                }
                // The array is returned only when cnt is positive.
                if (cnt > 0)
                {
                    odds_wakuArray = (ODDS_WAKU[]) list.ToArray(typeof(ODDS_WAKU));
                }
                else
                {
                    odds_wakuArray = null;
                }
            }
            finally
            {
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                // The shared fields are reset for the next call.
                this.dr = null;
                this.cmd = null;
            }
            return odds_wakuArray;
        }

        /// <summary>
        /// Pages ODDS_UMAREN_HEAD rows of 14 columns. The first 12 follow the ODDS_TANPUKUWAKU_HEAD
        /// layout through SyussoTosu at 11, followed by UmarenFlag at 12 and TotalHyosuUmaren at
        /// 13.
        /// </summary>
        public ODDS_UMAREN_HEAD[] SelectODDS_UMAREN_HEAD(ref ODDS_UMAREN_HEAD param, int start, int cnt, bool isAsc)
        {
            ODDS_UMAREN_HEAD[] odds_umaren_headArray = null;
            ODDS_UMAREN_HEAD odds_umaren_head;
            ArrayList list = null;
            int num = -1;
            odds_umaren_head = new ODDS_UMAREN_HEAD();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // For start=4 and cnt=1, row 4 is copied, row 5 is read and skipped, and the
                    // loop breaks on row 6.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Rows whose index lies in the window are copied into new ODDS_UMAREN_HEAD
                    // objects.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        odds_umaren_head = new ODDS_UMAREN_HEAD();
                        odds_umaren_head.RecordSpec = this.dr.GetString(0);
                        odds_umaren_head.DataKubun = this.dr.GetString(1);
                        odds_umaren_head.MakeDate = this.dr.GetString(2);
                        odds_umaren_head.Year = this.dr.GetString(3);
                        odds_umaren_head.MonthDay = this.dr.GetString(4);
                        odds_umaren_head.JyoCD = this.dr.GetString(5);
                        odds_umaren_head.Kaiji = this.dr.GetString(6);
                        odds_umaren_head.Nichiji = this.dr.GetString(7);
                        odds_umaren_head.RaceNum = this.dr.GetString(8);
                        // HappyoTime is at 9 in this layout, which pushes the head counts to 10
                        // and 11.
                        odds_umaren_head.HappyoTime = this.dr.GetString(9);
                        odds_umaren_head.TorokuTosu = this.dr.GetString(10);
                        odds_umaren_head.SyussoTosu = this.dr.GetString(11);
                        odds_umaren_head.UmarenFlag = this.dr.GetString(12);
                        odds_umaren_head.TotalHyosuUmaren = this.dr.GetString(13);
                        list.Add(odds_umaren_head);
                    }
                }
                // Null is returned for a non-positive cnt, and a possibly empty typed array
                // otherwise.
                if (cnt > 0)
                {
                    odds_umaren_headArray = (ODDS_UMAREN_HEAD[]) list.ToArray(typeof(ODDS_UMAREN_HEAD));
                }
                else
                {
                    odds_umaren_headArray = null;
                }
            }
            finally
            {
                // This cleanup runs whether the reads succeeded or threw.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                this.dr = null;
                this.cmd = null;
            }
            return odds_umaren_headArray;
        }

        /// <summary>
        /// Pages ODDS_UMAREN rows with the same ten-column positions as SelectODDS_WAKU: Kumi at 7,
        /// Odds at 8, Ninki at 9.
        /// </summary>
        public ODDS_UMAREN[] SelectODDS_UMAREN(ref ODDS_UMAREN param, int start, int cnt, bool isAsc)
        {
            ODDS_UMAREN[] odds_umarenArray = null;
            ODDS_UMAREN odds_umaren;
            ArrayList list = null;
            int num = -1;
            odds_umaren = new ODDS_UMAREN();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // Reading stops once the counter passes start+cnt.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Only the requested window is copied into the list.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        odds_umaren = new ODDS_UMAREN();
                        odds_umaren.MakeDate = this.dr.GetString(0);
                        odds_umaren.Year = this.dr.GetString(1);
                        odds_umaren.MonthDay = this.dr.GetString(2);
                        odds_umaren.JyoCD = this.dr.GetString(3);
                        odds_umaren.Kaiji = this.dr.GetString(4);
                        odds_umaren.Nichiji = this.dr.GetString(5);
                        odds_umaren.RaceNum = this.dr.GetString(6);
                        odds_umaren.Kumi = this.dr.GetString(7);
                        // A column left out of the SELECT would shift every later index, so these
                        // positions depend on CreateSql.
                        odds_umaren.Odds = this.dr.GetString(8);
                        odds_umaren.Ninki = this.dr.GetString(9);
                        list.Add(odds_umaren);
                    }
                }
                // A non-positive cnt gives null.
                if (cnt > 0)
                {
                    odds_umarenArray = (ODDS_UMAREN[]) list.ToArray(typeof(ODDS_UMAREN));
                }
                else
                {
                    odds_umarenArray = null;
                }
            }
            finally
            {
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                // Both fields are cleared so that the next Select call starts without this call's
                // objects.
                this.dr = null;
                this.cmd = null;
            }
            return odds_umarenArray;
        }

        /// <summary>
        /// Pages ODDS_WIDE_HEAD rows with the same 14-column layout as SelectODDS_UMAREN_HEAD,
        /// except that WideFlag and TotalHyosuWide fill columns 12 and 13.
        /// </summary>
        public ODDS_WIDE_HEAD[] SelectODDS_WIDE_HEAD(ref ODDS_WIDE_HEAD param, int start, int cnt, bool isAsc)
        {
            ODDS_WIDE_HEAD[] odds_wide_headArray = null;
            ODDS_WIDE_HEAD odds_wide_head;
            ArrayList list = null;
            int num = -1;
            odds_wide_head = new ODDS_WIDE_HEAD();
            try
            {
                this.cmd = this.lcon.CreateCommand();
                this.cmd.CommandText = this.CreateSql(param, isAsc);
                this.dr = this.cmd.ExecuteReader();
                list = new ArrayList();
                while (this.dr.Read())
                {
                    num++;
                    // One extra row after the window is read before the loop stops.
                    if (num > (start + cnt))
                    {
                        break;
                    }
                    // Rows in the window become ODDS_WIDE_HEAD entries.
                    if ((num >= start) && (num < (start + cnt)))
                    {
                        odds_wide_head = new ODDS_WIDE_HEAD();
                        odds_wide_head.RecordSpec = this.dr.GetString(0);
                        odds_wide_head.DataKubun = this.dr.GetString(1);
                        odds_wide_head.MakeDate = this.dr.GetString(2);
                        odds_wide_head.Year = this.dr.GetString(3);
                        odds_wide_head.MonthDay = this.dr.GetString(4);
                        odds_wide_head.JyoCD = this.dr.GetString(5);
                        odds_wide_head.Kaiji = this.dr.GetString(6);
                        odds_wide_head.Nichiji = this.dr.GetString(7);
                        odds_wide_head.RaceNum = this.dr.GetString(8);
                        odds_wide_head.HappyoTime = this.dr.GetString(9);
                        odds_wide_head.TorokuTosu = this.dr.GetString(10);
                        odds_wide_head.SyussoTosu = this.dr.GetString(11);
                        // The Wide flag and total are the last two columns of this layout.
                        odds_wide_head.WideFlag = this.dr.GetString(12);
                        odds_wide_head.TotalHyosuWide = this.dr.GetString(13);
                        list.Add(odds_wide_head);
                    }
                }
                if (cnt > 0)
                {
                    // The ArrayList is turned into an ODDS_WIDE_HEAD[] only when cnt is positive.
                    odds_wide_headArray = (ODDS_WIDE_HEAD[]) list.ToArray(typeof(ODDS_WIDE_HEAD));
                }
                else
                {
                    odds_wide_headArray = null;
                }
            }
            finally
            {
                // The reader is closed and the command disposed even when an exception left the
                // loop early.
                if (this.dr != null)
                {
                    this.dr.Close();
                }
                if (this.cmd != null)
                {
                    this.cmd.Dispose();
                }
                // Resetting the shared fields leaves the instance ready for the next Select call.
                this.dr = null;
                this.cmd = null;
            }
            return odds_wide_headArray;
        }
    }
}
