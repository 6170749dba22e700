/*
 * Wraps a caller-supplied DbConnection to run read queries and copy the rows into typed record
 * arrays of five kinds. Each Select method builds a command from CreateSql(param, isAsc) and opens
 * a data reader. It keeps only the rows whose zero-based index falls in the window [start,
 * start+cnt), and fills each record by column position with GetString. The command and reader live
 * in instance fields shared by all Select methods and are released in a finally block after every
 * call, so an instance runs one query at a time. Dispose or Close also disposes the connection
 * itself, so all Select calls must come before it.
 */
using System;
using ECore.Struct;

namespace ECore.Ado
{
  /// <summary>
  /// Race FMデータを取得用 Adoクラス
  /// </summary>
  public partial class ECoreAdo : IDisposable
  {
    /// <summary>
    /// Set once the dispose path has run, from either Dispose or the finalizer; a later Dispose
    /// call sees it and skips the release step.
    /// </summary>
    private bool disposed = false;

    /// <summary>
    /// Connection received from the constructor and used by every Select method; Dispose disposes
    /// this same object, so after Dispose or Close the caller's connection is disposed as well.
    /// </summary>
    private System.Data.Common.DbConnection lcon;
    /// <summary>
    /// Command of the query in progress; each Select method assigns it at the start and disposes
    /// and nulls it in its finally block, so it is non-null only during a call.
    /// </summary>
    private System.Data.Common.DbCommand cmd;
    /// <summary>
    /// Reader over the current command's rows, with the same lifetime as cmd. Because both are
    /// instance fields, two Select calls running at once on one instance would overwrite each
    /// other's command and reader.
    /// </summary>
    private System.Data.Common.DbDataReader dr;

    /// <summary>
    /// Configuration object handed in by the caller, kept as a reference for the life of the
    /// instance.
    /// </summary>
    private ECore.Util.ECoreConfig config;

    /// <summary>
    /// Both arguments arrive by ref but only the references are stored. No Open call appears here
    /// or in the Select methods, so the connection must already be ready for ExecuteReader when a
    /// Select method runs.
    /// </summary>
    public ECoreAdo(ref System.Data.Common.DbConnection con, ref ECore.Util.ECoreConfig config)
    {
      this.lcon = con;
      this.config = config;
    }

    /// <summary>
    /// 破棄処理
    /// </summary>
    public void Dispose()
    {
      // Managed cleanup runs with disposing true, and SuppressFinalize then keeps the finalizer
      // from calling Dispose(false) afterwards.
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// 破棄処理
    /// </summary>
    public void Close()
    {
      // Close and Dispose do the same thing; both dispose the connection, so neither should be
      // called while the caller still needs that connection.
      this.Dispose();
    }

    /// <summary>
    /// 破棄処理内部処理 
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      // Locking on the instance makes concurrent Dispose calls pass the disposed check one at a
      // time: the first releases the objects, and the others find disposed already true.
      lock (this)
      {
        // With disposing false (the finalizer path) nothing is released here; only the flag below
        // is set.
        if (!this.disposed && disposing)
        {
          if (this.lcon != null)
          {
            // The connection is disposed first, then the reader is closed and the command
            // disposed; normally dr and cmd are already null by now, because every Select method
            // clears them in its finally block.
            this.lcon.Dispose();
          }
          if (this.dr != null)
          {
            this.dr.Close();
          }
          if (this.cmd != null)
          {
            this.cmd.Dispose();
          }

          // With lcon null, any Select call after disposal fails with a NullReferenceException at
          // lcon.CreateCommand.
          this.lcon = null;
          this.dr = null;
          this.cmd = null;

        }
        // Set outside the inner if, so the finalizer path also marks the instance as disposed.
        this.disposed = true;
      }
    }

    /// <summary>
    /// デストラクタ
    /// </summary>
    ~ECoreAdo()
    {
      // Reached only when Dispose was never called, since Dispose suppresses finalization; passing
      // false means only the disposed flag changes.
      this.Dispose(false);
    }


    /// <summary>
    /// 特別登録レース情報を取得します。
    /// </summary>
    public ECore.Struct.TOKU_RACE[] SelectTOKU_RACE(ref ECore.Struct.TOKU_RACE param, int start, int cnt, bool isAsc)
    {
      // Stays null when cnt is zero or negative; with a positive cnt it becomes an array, which is
      // empty when no row falls inside the window.
      ECore.Struct.TOKU_RACE[] result = null;
      ECore.Struct.TOKU_RACE rec = new ECore.Struct.TOKU_RACE();
      System.Collections.ArrayList arr = null;
      // Starts at -1 and is incremented before each test, so after each Read it holds the
      // zero-based index of the row just read.
      int nCnt = -1;

      try
      {
        this.cmd = this.lcon.CreateCommand();
        // The filter record and sort flag go to CreateSql; paging is not part of the command here
        // but is done by skipping rows in the loop below, so rows before start are still read and
        // thrown away.
        this.cmd.CommandText = this.CreateSql(param, isAsc);
        this.dr = this.cmd.ExecuteReader();
        arr = new System.Collections.ArrayList();

        // Example with start 10 and cnt 5: rows 0 to 9 are read and skipped, rows 10 to 14 are
        // copied, row 15 is read but neither copied nor stops the loop, and row 16 gives nCnt 16 >
        // 15 and breaks. If the reader runs out first, the array is just shorter.
        while (this.dr.Read())
        {
          nCnt++;
          if ((nCnt) > (start + cnt))
          {
            break;
          }

          // A negative start is accepted: start -3 with cnt 5 gives the window -3 to 1, so only
          // rows 0 and 1 are copied. With cnt 0 no row qualifies, and the break fires once nCnt
          // passes start.
          if ((nCnt >= start) && (nCnt < (start + cnt)))
          {
            // A fresh record is made for every row, so each array entry is filled on its own. All
            // 36 columns (0 to 35) are read by position with GetString, so the query must return
            // them as string values in exactly this order; a moved column would shift every field
            // after it.
            rec = new ECore.Struct.TOKU_RACE();

            // record spec
            rec.RecordSpec = this.dr.GetString(0);

            // dataKubun
            rec.DataKubun = this.dr.GetString(1);

            // MakeDate
            rec.MakeDate = this.dr.GetString(2);

            // Year
            rec.Year = this.dr.GetString(3);

            // MonthDay
            rec.MonthDay = this.dr.GetString(4);

            // JyoCD
            rec.JyoCD = this.dr.GetString(5);

            // Kaiji
            rec.Kaiji = this.dr.GetString(6);

            // Nichiji
            rec.Nichiji = this.dr.GetString(7);

            // RaceNum
            rec.RaceNum = this.dr.GetString(8);

            // YoubiCD
            rec.YoubiCD = this.dr.GetString(9);

            // TokuNum
            rec.TokuNum = this.dr.GetString(10);

            // Hondai
            rec.Hondai = this.dr.GetString(11);

            // Fukudai
            rec.Fukudai = this.dr.GetString(12);

            // Kakko
            rec.Kakko = this.dr.GetString(13);

            // HondaiEng
            rec.HondaiEng = this.dr.GetString(14);

            // FukudaiEng
            rec.FukudaiEng = this.dr.GetString(15);

            // KakkoEng
            rec.KakkoEng = this.dr.GetString(16);

            // Ryakusyo10
            rec.Ryakusyo10 = this.dr.GetString(17);

            // Ryakusyo6
            rec.Ryakusyo6 = this.dr.GetString(18);

            // Ryakusyo3
            rec.Ryakusyo3 = this.dr.GetString(19);

            // Kubun
            rec.Kubun = this.dr.GetString(20);

            // Nkai
            rec.Nkai = this.dr.GetString(21);

            // GradeCD
            rec.GradeCD = this.dr.GetString(22);

            // SyubetuCD
            rec.SyubetuCD = this.dr.GetString(23);

            // KigoCD
            rec.KigoCD = this.dr.GetString(24);

            // JyuryoCD
            rec.JyuryoCD = this.dr.GetString(25);

            // JyokenCD1
            rec.JyokenCD1 = this.dr.GetString(26);

            // JyokenCD2
            rec.JyokenCD2 = this.dr.GetString(27);

            // JyokenCD3
            rec.JyokenCD3 = this.dr.GetString(28);

            // JyokenCD4
            rec.JyokenCD4 = this.dr.GetString(29);

            // JyokenCD5
            rec.JyokenCD5 = this.dr.GetString(30);

            // Kyori
            rec.Kyori = this.dr.GetString(31);

            // TrackCD
            rec.TrackCD = this.dr.GetString(32);

            // CourseKubunCD
            rec.CourseKubunCD = this.dr.GetString(33);

            // HandiDate
            rec.HandiDate = this.dr.GetString(34);

            // TorokuTosu
            rec.TorokuTosu = this.dr.GetString(35);

            // Rows are gathered untyped in the ArrayList and turned into a typed array only after
            // the loop.
            arr.Add(rec);
          }

        }

        // Callers get null for a non-positive cnt, but an empty array when cnt is positive and the
        // window lies past the last row.
        if (cnt > 0)
        {
          // ToArray(Type) builds a TOKU_RACE[] but returns it as Array, hence the cast.
          result = (ECore.Struct.TOKU_RACE[])arr.ToArray(typeof(ECore.Struct.TOKU_RACE));
        }
        else
        {
          result = null;
        }

      }
      finally
      {
        // No catch: an exception from CreateSql, ExecuteReader or any GetString reaches the
        // caller, but this block first closes the reader and then disposes the command.
        if (this.dr != null)
        {
          this.dr.Close();
        }
        if (this.cmd != null)
        {
          this.cmd.Dispose();
        }
        // Clearing both fields readies the instance for the next Select call and keeps Dispose
        // from touching objects already released.
        this.dr = null;
        this.cmd = null;
      }

      // Holds at most cnt records, in the order the reader returned the rows.
      return result;

    }


    /// <summary>
    /// 特別登録馬情報を取得します。
    /// </summary>
    public ECore.Struct.TOKU[] SelectTOKU(ref ECore.Struct.TOKU param, int start, int cnt, bool isAsc)
    {
      // Uses the same window loop, null-for-nonpositive-cnt rule and cleanup as SelectTOKU_RACE;
      // only the record type and the column map differ.
      ECore.Struct.TOKU[] result = null;
      ECore.Struct.TOKU rec = new ECore.Struct.TOKU();
      System.Collections.ArrayList arr = null;
      // Zero-based row index, as in SelectTOKU_RACE: -1 before the first Read.
      int nCnt = -1;

      try
      {
        this.cmd = this.lcon.CreateCommand();
        // The TOKU filter record is handed to CreateSql together with the sort flag.
        this.cmd.CommandText = this.CreateSql(param, isAsc);
        this.dr = this.cmd.ExecuteReader();
        arr = new System.Collections.ArrayList();

        while (this.dr.Read())
        {
          nCnt++;
          // Stops one row after the window's last index, as in the start 10, cnt 5 example above.
          if ((nCnt) > (start + cnt))
          {
            break;
          }

          if ((nCnt >= start) && (nCnt < (start + cnt)))
          {
            // 17 columns, 0 to 16. Column 0 here is MakeDate, with no RecordSpec or DataKubun
            // ahead of it, so the shared leading names sit two positions lower than in TOKU_RACE:
            // MakeDate at 0 instead of 2, RaceNum at 6 instead of 8.
            rec = new ECore.Struct.TOKU();

            // MakeDate
            rec.MakeDate = this.dr.GetString(0);

            // Year
            rec.Year = this.dr.GetString(1);

            // MonthDay
            rec.MonthDay = this.dr.GetString(2);

            // JyoCD
            rec.JyoCD = this.dr.GetString(3);

            // Kaiji
            rec.Kaiji = this.dr.GetString(4);

            // Nichiji
            rec.Nichiji = this.dr.GetString(5);

            // RaceNum
            rec.RaceNum = this.dr.GetString(6);

            // Num
            rec.Num = this.dr.GetString(7);

            // KettoNum
            rec.KettoNum = this.dr.GetString(8);

            // Bamei
            rec.Bamei = this.dr.GetString(9);

            // UmaKigoCD
            rec.UmaKigoCD = this.dr.GetString(10);

            // SexCD
            rec.SexCD = this.dr.GetString(11);

            // TozaiCD
            rec.TozaiCD = this.dr.GetString(12);

            // ChokyosiCode
            rec.ChokyosiCode = this.dr.GetString(13);

            // ChokyosiRyakusyo
            rec.ChokyosiRyakusyo = this.dr.GetString(14);

            // Futan
            rec.Futan = this.dr.GetString(15);

            // Koryu
            rec.Koryu = this.dr.GetString(16);

            // Only rows inside the window reach this point.
            arr.Add(rec);
          }

        }

        // As before, a non-positive cnt yields null, not an empty array.
        if (cnt > 0)
        {
          result = (ECore.Struct.TOKU[])arr.ToArray(typeof(ECore.Struct.TOKU));
        }
        else
        {
          result = null;
        }

      }
      finally
      {
        // Runs on both normal return and exception, so the reader and command never outlive the
        // call.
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

      return result;

    }
    /// <summary>
    /// Reads race rows with the same window loop and cleanup, mapping 110 columns (0 to 109).
    /// Columns 0 to 22 match TOKU_RACE's 0 to 22; after that, extra columns shift the shared names,
    /// so SyubetuCD is at 24 instead of 23, JyokenCD1 to JyokenCD5 at 27 to 31 instead of 26 to 30,
    /// and Kyori at 33 instead of 31.
    /// </summary>
    public ECore.Struct.RACE[] SelectRACE(ref ECore.Struct.RACE param, int start, int cnt, bool isAsc)
    {
      ECore.Struct.RACE[] result = null;
      ECore.Struct.RACE rec = new ECore.Struct.RACE();
      System.Collections.ArrayList arr = null;
      // Zero-based index of the current row; -1 until the first Read.
      int nCnt = -1;

      try
      {
        this.cmd = this.lcon.CreateCommand();
        // The RACE filter record and sort flag determine the command text.
        this.cmd.CommandText = this.CreateSql(param, isAsc);
        this.dr = this.cmd.ExecuteReader();
        arr = new System.Collections.ArrayList();

        while (this.dr.Read())
        {
          nCnt++;
          if ((nCnt) > (start + cnt))
          {
            break;
          }

          // Same half-open window as the other methods: start is included, start+cnt is not.
          if ((nCnt >= start) && (nCnt < (start + cnt)))
          {

            // Every field below is a string read by fixed position; the record's layout depends
            // entirely on the query returning columns in this order.
            rec = new ECore.Struct.RACE();

            rec.RecordSpec = this.dr.GetString(0);

            rec.DataKubun = this.dr.GetString(1);

            rec.MakeDate = this.dr.GetString(2);

            rec.Year = this.dr.GetString(3);

            rec.MonthDay = this.dr.GetString(4);

            rec.JyoCD = this.dr.GetString(5);

            rec.Kaiji = this.dr.GetString(6);

            rec.Nichiji = this.dr.GetString(7);

            rec.RaceNum = this.dr.GetString(8);

            rec.YoubiCD = this.dr.GetString(9);

            rec.TokuNum = this.dr.GetString(10);

            rec.Hondai = this.dr.GetString(11);

            rec.Fukudai = this.dr.GetString(12);

            rec.Kakko = this.dr.GetString(13);

            rec.HondaiEng = this.dr.GetString(14);

            rec.FukudaiEng = this.dr.GetString(15);

            rec.KakkoEng = this.dr.GetString(16);

            rec.Ryakusyo10 = this.dr.GetString(17);

            rec.Ryakusyo6 = this.dr.GetString(18);

            rec.Ryakusyo3 = this.dr.GetString(19);

            rec.Kubun = this.dr.GetString(20);

            rec.Nkai = this.dr.GetString(21);

            rec.GradeCD = this.dr.GetString(22);

            // GradeCDBefore has no counterpart in TOKU_RACE; this column is what starts the
            // one-position shift of the later shared fields.
            rec.GradeCDBefore = this.dr.GetString(23);

            rec.SyubetuCD = this.dr.GetString(24);

            rec.KigoCD = this.dr.GetString(25);

            rec.JyuryoCD = this.dr.GetString(26);

            rec.JyokenCD1 = this.dr.GetString(27);

            rec.JyokenCD2 = this.dr.GetString(28);

            rec.JyokenCD3 = this.dr.GetString(29);

            rec.JyokenCD4 = this.dr.GetString(30);

            rec.JyokenCD5 = this.dr.GetString(31);

            // JyokenName at 32 is a second extra column, which moves Kyori two positions past its
            // TOKU_RACE index.
            rec.JyokenName = this.dr.GetString(32);

            rec.Kyori = this.dr.GetString(33);

            rec.KyoriBefore = this.dr.GetString(34);

            rec.TrackCD = this.dr.GetString(35);

            rec.TrackCDBefore = this.dr.GetString(36);

            rec.CourseKubunCD = this.dr.GetString(37);

            rec.CourseKubunCDBefore = this.dr.GetString(38);

            // Honsyokin1 to Honsyokin7 occupy 39 to 45, and HonsyokinBefore1 to HonsyokinBefore5
            // follow at 46 to 50; the two series differ in length, so index arithmetic cannot
            // assume equal blocks.
            rec.Honsyokin1 = this.dr.GetString(39);

            rec.Honsyokin2 = this.dr.GetString(40);

            rec.Honsyokin3 = this.dr.GetString(41);

            rec.Honsyokin4 = this.dr.GetString(42);

            rec.Honsyokin5 = this.dr.GetString(43);

            rec.Honsyokin6 = this.dr.GetString(44);

            rec.Honsyokin7 = this.dr.GetString(45);

            rec.HonsyokinBefore1 = this.dr.GetString(46);

            rec.HonsyokinBefore2 = this.dr.GetString(47);

            rec.HonsyokinBefore3 = this.dr.GetString(48);

            rec.HonsyokinBefore4 = this.dr.GetString(49);

            rec.HonsyokinBefore5 = this.dr.GetString(50);

            // Fukasyokin1 to Fukasyokin5 sit at 51 to 55, followed by only three FukasyokinBefore
            // columns at 56 to 58.
            rec.Fukasyokin1 = this.dr.GetString(51);

            rec.Fukasyokin2 = this.dr.GetString(52);

            rec.Fukasyokin3 = this.dr.GetString(53);

            rec.Fukasyokin4 = this.dr.GetString(54);

            rec.Fukasyokin5 = this.dr.GetString(55);

            rec.FukasyokinBefore1 = this.dr.GetString(56);

            rec.FukasyokinBefore2 = this.dr.GetString(57);

            rec.FukasyokinBefore3 = this.dr.GetString(58);

            rec.HassoTime = this.dr.GetString(59);

            rec.HassoTimeBefore = this.dr.GetString(60);

            rec.TorokuTosu = this.dr.GetString(61);

            rec.SyussoTosu = this.dr.GetString(62);

            rec.NyusenTosu = this.dr.GetString(63);

            rec.TenkoCD = this.dr.GetString(64);

            rec.SibaBabaCD = this.dr.GetString(65);

            rec.DirtBabaCD = this.dr.GetString(66);

            // LapTimeN is at column 66+N: LapTime1 is 67 and LapTime25 is 91.
            rec.LapTime1 = this.dr.GetString(67);

            rec.LapTime2 = this.dr.GetString(68);

            rec.LapTime3 = this.dr.GetString(69);

            rec.LapTime4 = this.dr.GetString(70);

            rec.LapTime5 = this.dr.GetString(71);

            rec.LapTime6 = this.dr.GetString(72);

            rec.LapTime7 = this.dr.GetString(73);

            rec.LapTime8 = this.dr.GetString(74);

            rec.LapTime9 = this.dr.GetString(75);

            rec.LapTime10 = this.dr.GetString(76);

            rec.LapTime11 = this.dr.GetString(77);

            rec.LapTime12 = this.dr.GetString(78);

            rec.LapTime13 = this.dr.GetString(79);

            rec.LapTime14 = this.dr.GetString(80);

            rec.LapTime15 = this.dr.GetString(81);

            rec.LapTime16 = this.dr.GetString(82);

            rec.LapTime17 = this.dr.GetString(83);

            rec.LapTime18 = this.dr.GetString(84);

            rec.LapTime19 = this.dr.GetString(85);

            rec.LapTime20 = this.dr.GetString(86);

            rec.LapTime21 = this.dr.GetString(87);

            rec.LapTime22 = this.dr.GetString(88);

            rec.LapTime23 = this.dr.GetString(89);

            rec.LapTime24 = this.dr.GetString(90);

            rec.LapTime25 = this.dr.GetString(91);

            rec.SyogaiMileTime = this.dr.GetString(92);

            rec.HaronTimeS3 = this.dr.GetString(93);

            rec.HaronTimeS4 = this.dr.GetString(94);

            rec.HaronTimeL3 = this.dr.GetString(95);

            rec.HaronTimeL4 = this.dr.GetString(96);

            // Corner, Syukaisu and Jyuni repeat as four triples; triple k starts at 97 + 3(k-1),
            // so triple 3 is 103 to 105 and triple 4 is 106 to 108.
            rec.Corner1 = this.dr.GetString(97);

            rec.Syukaisu1 = this.dr.GetString(98);

            rec.Jyuni1 = this.dr.GetString(99);

            rec.Corner2 = this.dr.GetString(100);

            rec.Syukaisu2 = this.dr.GetString(101);

            rec.Jyuni2 = this.dr.GetString(102);

            rec.Corner3 = this.dr.GetString(103);

            rec.Syukaisu3 = this.dr.GetString(104);

            rec.Jyuni3 = this.dr.GetString(105);

            rec.Corner4 = this.dr.GetString(106);

            rec.Syukaisu4 = this.dr.GetString(107);

            rec.Jyuni4 = this.dr.GetString(108);

            // Column 109 is the last column this method reads.
            rec.RecordUpKubun = this.dr.GetString(109);

            arr.Add(rec);

          }
        }

        // Null for a non-positive cnt, otherwise a possibly empty RACE array.
        if (cnt > 0)
        {
          result = (ECore.Struct.RACE[])arr.ToArray(typeof(ECore.Struct.RACE));
        }
        else
        {
          result = null;
        }

      }
      finally
      {
        // Reader closed and command disposed whether the loop ended normally or a GetString threw.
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

      return result;

    }
    /// <summary>
    /// Reads per-horse race rows with the same window loop and cleanup, mapping 73 columns (0 to
    /// 72). Columns 0 to 8 carry the same names and positions as in SelectRACE; the per-horse
    /// fields start at 9.
    /// </summary>
    public ECore.Struct.UMA_RACE[] SelectUMA_RACE(ref ECore.Struct.UMA_RACE param, int start, int cnt, bool isAsc)
    {
      ECore.Struct.UMA_RACE[] result = null;
      ECore.Struct.UMA_RACE rec = new ECore.Struct.UMA_RACE();
      System.Collections.ArrayList arr = null;
      // Zero-based index of the current row, as in the other Select methods.
      int nCnt = -1;

      try
      {
        this.cmd = this.lcon.CreateCommand();
        // The UMA_RACE filter record and the sort flag go to CreateSql.
        this.cmd.CommandText = this.CreateSql(param, isAsc);
        this.dr = this.cmd.ExecuteReader();
        arr = new System.Collections.ArrayList();

        while (this.dr.Read())
        {
          nCnt++;
          if ((nCnt) > (start + cnt))
          {
            break;
          }

          // Rows outside start to start+cnt-1 are read but not copied.
          if ((nCnt >= start) && (nCnt < (start + cnt)))
          {

            rec = new ECore.Struct.UMA_RACE();

            rec.RecordSpec = this.dr.GetString(0);

            rec.DataKubun = this.dr.GetString(1);

            rec.MakeDate = this.dr.GetString(2);

            rec.Year = this.dr.GetString(3);

            rec.MonthDay = this.dr.GetString(4);

            rec.JyoCD = this.dr.GetString(5);

            rec.Kaiji = this.dr.GetString(6);

            rec.Nichiji = this.dr.GetString(7);

            rec.RaceNum = this.dr.GetString(8);

            // Wakuban and Umaban at 9 and 10 sit where RACE has YoubiCD and TokuNum.
            rec.Wakuban = this.dr.GetString(9);

            rec.Umaban = this.dr.GetString(10);

            rec.KettoNum = this.dr.GetString(11);

            rec.Bamei = this.dr.GetString(12);

            rec.UmaKigoCD = this.dr.GetString(13);

            rec.SexCD = this.dr.GetString(14);

            rec.HinsyuCD = this.dr.GetString(15);

            rec.KeiroCD = this.dr.GetString(16);

            rec.Barei = this.dr.GetString(17);

            rec.TozaiCD = this.dr.GetString(18);

            rec.ChokyosiCode = this.dr.GetString(19);

            rec.ChokyosiRyakusyo = this.dr.GetString(20);

            rec.BanusiCode = this.dr.GetString(21);

            rec.BanusiName = this.dr.GetString(22);

            rec.Fukusyoku = this.dr.GetString(23);

            // Reserved1 to Reserved4 are read and stored like any other column; they hold their
            // positions, so dropping one would shift every later index.
            rec.Reserved1 = this.dr.GetString(24);

            rec.Futan = this.dr.GetString(25);

            rec.FutanBefore = this.dr.GetString(26);

            rec.Blinker = this.dr.GetString(27);

            rec.Reserved2 = this.dr.GetString(28);

            rec.KisyuCode = this.dr.GetString(29);

            rec.KisyuCodeBefore = this.dr.GetString(30);

            rec.KisyuRyakusyo = this.dr.GetString(31);

            rec.KisyuRyakusyoBefore = this.dr.GetString(32);

            rec.MinaraiCD = this.dr.GetString(33);

            rec.MinaraiCDBefore = this.dr.GetString(34);

            rec.BaTaijyu = this.dr.GetString(35);

            rec.ZogenFugo = this.dr.GetString(36);

            rec.ZogenSa = this.dr.GetString(37);

            rec.IJyoCD = this.dr.GetString(38);

            rec.NyusenJyuni = this.dr.GetString(39);

            rec.KakuteiJyuni = this.dr.GetString(40);

            rec.DochakuKubun = this.dr.GetString(41);

            rec.DochakuTosu = this.dr.GetString(42);

            rec.Time = this.dr.GetString(43);

            rec.ChakusaCD = this.dr.GetString(44);

            rec.ChakusaCDP = this.dr.GetString(45);

            rec.ChakusaCDPP = this.dr.GetString(46);

            // Jyuni1c to Jyuni4c are consecutive at 47 to 50.
            rec.Jyuni1c = this.dr.GetString(47);

            rec.Jyuni2c = this.dr.GetString(48);

            rec.Jyuni3c = this.dr.GetString(49);

            rec.Jyuni4c = this.dr.GetString(50);

            rec.Odds = this.dr.GetString(51);

            rec.Ninki = this.dr.GetString(52);

            rec.Honsyokin = this.dr.GetString(53);

            rec.Fukasyokin = this.dr.GetString(54);

            rec.Reserved3 = this.dr.GetString(55);

            rec.Reserved4 = this.dr.GetString(56);

            rec.HaronTimeL4 = this.dr.GetString(57);

            rec.HaronTimeL3 = this.dr.GetString(58);

            // KettoNum and Bamei alternate in pairs: pair n sits at 57+2n and 58+2n, so pair 2 is
            // 61 and 62 and pair 3 is 63 and 64.
            rec.KettoNum1 = this.dr.GetString(59);

            rec.Bamei1 = this.dr.GetString(60);

            rec.KettoNum2 = this.dr.GetString(61);

            rec.Bamei2 = this.dr.GetString(62);

            rec.KettoNum3 = this.dr.GetString(63);

            rec.Bamei3 = this.dr.GetString(64);

            rec.TimeDiff = this.dr.GetString(65);

            // RecordUpKubun sits at 66 here but at 109 in SelectRACE, so the same name does not
            // mean the same position.
            rec.RecordUpKubun = this.dr.GetString(66);

            rec.DMKubun = this.dr.GetString(67);

            rec.DMTime = this.dr.GetString(68);

            rec.DMGosaP = this.dr.GetString(69);

            rec.DMGosaM = this.dr.GetString(70);

            rec.DMJyuni = this.dr.GetString(71);

            // Column 72 is the last one read for this record type.
            rec.KyakusituKubun = this.dr.GetString(72);

            arr.Add(rec);

          }
        }

        // A non-positive cnt yields null; otherwise the array holds up to cnt records.
        if (cnt > 0)
        {
          result = (ECore.Struct.UMA_RACE[])arr.ToArray(typeof(ECore.Struct.UMA_RACE));
        }
        else
        {
          result = null;
        }

      }
      finally
      {
        // Same release order as the other methods: reader closed before the command is disposed.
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

      return result;

    }
    /// <summary>
    /// Reads rows of 199 columns (0 to 198) with the same window loop and cleanup. Columns 0 to 8
    /// match SelectRACE; the rest are regular series whose positions follow simple formulas, noted
    /// where each series begins.
    /// </summary>
    public ECore.Struct.HARAI[] SelectHARAI(ref ECore.Struct.HARAI param, int start, int cnt, bool isAsc)
    {
      ECore.Struct.HARAI[] result = null;
      ECore.Struct.HARAI rec = new ECore.Struct.HARAI();
      System.Collections.ArrayList arr = null;
      // Zero-based index of the current row; -1 until the first Read.
      int nCnt = -1;

      try
      {
        this.cmd = this.lcon.CreateCommand();
        // The HARAI filter record and sort flag determine the command text.
        this.cmd.CommandText = this.CreateSql(param, isAsc);
        this.dr = this.cmd.ExecuteReader();
        arr = new System.Collections.ArrayList();

        while (this.dr.Read())
        {

          nCnt++;
          // Stops once nCnt passes start+cnt, one row after the last copied index.
          if ((nCnt) > (start + cnt))
          {
            break;
          }

          if ((nCnt >= start) && (nCnt < (start + cnt)))
          {

            rec = new ECore.Struct.HARAI();

            rec.RecordSpec = this.dr.GetString(0);

            rec.DataKubun = this.dr.GetString(1);

            rec.MakeDate = this.dr.GetString(2);

            rec.Year = this.dr.GetString(3);

            rec.MonthDay = this.dr.GetString(4);

            rec.JyoCD = this.dr.GetString(5);

            rec.Kaiji = this.dr.GetString(6);

            rec.Nichiji = this.dr.GetString(7);

            rec.RaceNum = this.dr.GetString(8);

            // TorokuTosu and SyussoTosu come right after RaceNum here, at 9 and 10, instead of at
            // 61 and 62 as in SelectRACE.
            rec.TorokuTosu = this.dr.GetString(9);

            rec.SyussoTosu = this.dr.GetString(10);

            // Three flag series of nine each: FuseirituFlag at 11 to 19, TokubaraiFlag at 20 to
            // 28, HenkanFlag at 29 to 37; flag n of series s (0, 1, 2) is at 11 + 9s + n - 1, so
            // TokubaraiFlag1 is 20 and HenkanFlag9 is 37.
            rec.FuseirituFlag1 = this.dr.GetString(11);

            rec.FuseirituFlag2 = this.dr.GetString(12);

            rec.FuseirituFlag3 = this.dr.GetString(13);

            rec.FuseirituFlag4 = this.dr.GetString(14);

            rec.FuseirituFlag5 = this.dr.GetString(15);

            rec.FuseirituFlag6 = this.dr.GetString(16);

            rec.FuseirituFlag7 = this.dr.GetString(17);

            rec.FuseirituFlag8 = this.dr.GetString(18);

            rec.FuseirituFlag9 = this.dr.GetString(19);

            rec.TokubaraiFlag1 = this.dr.GetString(20);

            rec.TokubaraiFlag2 = this.dr.GetString(21);

            rec.TokubaraiFlag3 = this.dr.GetString(22);

            rec.TokubaraiFlag4 = this.dr.GetString(23);

            rec.TokubaraiFlag5 = this.dr.GetString(24);

            rec.TokubaraiFlag6 = this.dr.GetString(25);

            rec.TokubaraiFlag7 = this.dr.GetString(26);

            rec.TokubaraiFlag8 = this.dr.GetString(27);

            rec.TokubaraiFlag9 = this.dr.GetString(28);

            rec.HenkanFlag1 = this.dr.GetString(29);

            rec.HenkanFlag2 = this.dr.GetString(30);

            rec.HenkanFlag3 = this.dr.GetString(31);

            rec.HenkanFlag4 = this.dr.GetString(32);

            rec.HenkanFlag5 = this.dr.GetString(33);

            rec.HenkanFlag6 = this.dr.GetString(34);

            rec.HenkanFlag7 = this.dr.GetString(35);

            rec.HenkanFlag8 = this.dr.GetString(36);

            rec.HenkanFlag9 = this.dr.GetString(37);

            // HenkanUma1 to HenkanUma28 fill 38 to 65, so HenkanUmaN is at 37+N.
            rec.HenkanUma1 = this.dr.GetString(38);

            rec.HenkanUma2 = this.dr.GetString(39);

            rec.HenkanUma3 = this.dr.GetString(40);

            rec.HenkanUma4 = this.dr.GetString(41);

            rec.HenkanUma5 = this.dr.GetString(42);

            rec.HenkanUma6 = this.dr.GetString(43);

            rec.HenkanUma7 = this.dr.GetString(44);

            rec.HenkanUma8 = this.dr.GetString(45);

            rec.HenkanUma9 = this.dr.GetString(46);

            rec.HenkanUma10 = this.dr.GetString(47);

            rec.HenkanUma11 = this.dr.GetString(48);

            rec.HenkanUma12 = this.dr.GetString(49);

            rec.HenkanUma13 = this.dr.GetString(50);

            rec.HenkanUma14 = this.dr.GetString(51);

            rec.HenkanUma15 = this.dr.GetString(52);

            rec.HenkanUma16 = this.dr.GetString(53);

            rec.HenkanUma17 = this.dr.GetString(54);

            rec.HenkanUma18 = this.dr.GetString(55);

            rec.HenkanUma19 = this.dr.GetString(56);

            rec.HenkanUma20 = this.dr.GetString(57);

            rec.HenkanUma21 = this.dr.GetString(58);

            rec.HenkanUma22 = this.dr.GetString(59);

            rec.HenkanUma23 = this.dr.GetString(60);

            rec.HenkanUma24 = this.dr.GetString(61);

            rec.HenkanUma25 = this.dr.GetString(62);

            rec.HenkanUma26 = this.dr.GetString(63);

            rec.HenkanUma27 = this.dr.GetString(64);

            rec.HenkanUma28 = this.dr.GetString(65);

            // HenkanWaku1 to HenkanWaku8 fill 66 to 73, and HenkanDoWaku1 to HenkanDoWaku8 follow
            // at 74 to 81.
            rec.HenkanWaku1 = this.dr.GetString(66);

            rec.HenkanWaku2 = this.dr.GetString(67);

            rec.HenkanWaku3 = this.dr.GetString(68);

            rec.HenkanWaku4 = this.dr.GetString(69);

            rec.HenkanWaku5 = this.dr.GetString(70);

            rec.HenkanWaku6 = this.dr.GetString(71);

            rec.HenkanWaku7 = this.dr.GetString(72);

            rec.HenkanWaku8 = this.dr.GetString(73);

            rec.HenkanDoWaku1 = this.dr.GetString(74);

            rec.HenkanDoWaku2 = this.dr.GetString(75);

            rec.HenkanDoWaku3 = this.dr.GetString(76);

            rec.HenkanDoWaku4 = this.dr.GetString(77);

            rec.HenkanDoWaku5 = this.dr.GetString(78);

            rec.HenkanDoWaku6 = this.dr.GetString(79);

            rec.HenkanDoWaku7 = this.dr.GetString(80);

            rec.HenkanDoWaku8 = this.dr.GetString(81);

            // From here on each slot is a triple of Umaban or Kumi, Pay and Ninki; the three
            // Tansyo slots fill 82 to 90, with slot n starting at 82 + 3(n-1).
            rec.PayTansyoUmaban1 = this.dr.GetString(82);

            rec.PayTansyoPay1 = this.dr.GetString(83);

            rec.PayTansyoNinki1 = this.dr.GetString(84);

            rec.PayTansyoUmaban2 = this.dr.GetString(85);

            rec.PayTansyoPay2 = this.dr.GetString(86);

            rec.PayTansyoNinki2 = this.dr.GetString(87);

            rec.PayTansyoUmaban3 = this.dr.GetString(88);

            rec.PayTansyoPay3 = this.dr.GetString(89);

            rec.PayTansyoNinki3 = this.dr.GetString(90);

            // Five Fukusyo slots at 91 to 105; slot 4, for example, is 100 to 102.
            rec.PayFukusyoUmaban1 = this.dr.GetString(91);

            rec.PayFukusyoPay1 = this.dr.GetString(92);

            rec.PayFukusyoNinki1 = this.dr.GetString(93);

            rec.PayFukusyoUmaban2 = this.dr.GetString(94);

            rec.PayFukusyoPay2 = this.dr.GetString(95);

            rec.PayFukusyoNinki2 = this.dr.GetString(96);

            rec.PayFukusyoUmaban3 = this.dr.GetString(97);

            rec.PayFukusyoPay3 = this.dr.GetString(98);

            rec.PayFukusyoNinki3 = this.dr.GetString(99);

            rec.PayFukusyoUmaban4 = this.dr.GetString(100);

            rec.PayFukusyoPay4 = this.dr.GetString(101);

            rec.PayFukusyoNinki4 = this.dr.GetString(102);

            rec.PayFukusyoUmaban5 = this.dr.GetString(103);

            rec.PayFukusyoPay5 = this.dr.GetString(104);

            rec.PayFukusyoNinki5 = this.dr.GetString(105);

            // Three Wakuren slots at 106 to 114.
            rec.PayWakurenKumi1 = this.dr.GetString(106);

            rec.PayWakurenPay1 = this.dr.GetString(107);

            rec.PayWakurenNinki1 = this.dr.GetString(108);

            rec.PayWakurenKumi2 = this.dr.GetString(109);

            rec.PayWakurenPay2 = this.dr.GetString(110);

            rec.PayWakurenNinki2 = this.dr.GetString(111);

            rec.PayWakurenKumi3 = this.dr.GetString(112);

            rec.PayWakurenPay3 = this.dr.GetString(113);

            rec.PayWakurenNinki3 = this.dr.GetString(114);

            // Three Umaren slots at 115 to 123.
            rec.PayUmarenKumi1 = this.dr.GetString(115);

            rec.PayUmarenPay1 = this.dr.GetString(116);

            rec.PayUmarenNinki1 = this.dr.GetString(117);

            rec.PayUmarenKumi2 = this.dr.GetString(118);

            rec.PayUmarenPay2 = this.dr.GetString(119);

            rec.PayUmarenNinki2 = this.dr.GetString(120);

            rec.PayUmarenKumi3 = this.dr.GetString(121);

            rec.PayUmarenPay3 = this.dr.GetString(122);

            rec.PayUmarenNinki3 = this.dr.GetString(123);

            // Seven Wide slots at 124 to 144, the longest series of triples before the Reserved1
            // block.
            rec.PayWideKumi1 = this.dr.GetString(124);

            rec.PayWidePay1 = this.dr.GetString(125);

            rec.PayWideNinki1 = this.dr.GetString(126);

            rec.PayWideKumi2 = this.dr.GetString(127);

            rec.PayWidePay2 = this.dr.GetString(128);

            rec.PayWideNinki2 = this.dr.GetString(129);

            rec.PayWideKumi3 = this.dr.GetString(130);

            rec.PayWidePay3 = this.dr.GetString(131);

            rec.PayWideNinki3 = this.dr.GetString(132);

            rec.PayWideKumi4 = this.dr.GetString(133);

            rec.PayWidePay4 = this.dr.GetString(134);

            rec.PayWideNinki4 = this.dr.GetString(135);

            rec.PayWideKumi5 = this.dr.GetString(136);

            rec.PayWidePay5 = this.dr.GetString(137);

            rec.PayWideNinki5 = this.dr.GetString(138);

            rec.PayWideKumi6 = this.dr.GetString(139);

            rec.PayWidePay6 = this.dr.GetString(140);

            rec.PayWideNinki6 = this.dr.GetString(141);

            rec.PayWideKumi7 = this.dr.GetString(142);

            rec.PayWidePay7 = this.dr.GetString(143);

            rec.PayWideNinki7 = this.dr.GetString(144);

            // The three Reserved1 slots at 145 to 153 are read like the others and keep the later
            // series at their positions.
            rec.PayReserved1Kumi1 = this.dr.GetString(145);

            rec.PayReserved1Pay1 = this.dr.GetString(146);

            rec.PayReserved1Ninki1 = this.dr.GetString(147);

            rec.PayReserved1Kumi2 = this.dr.GetString(148);

            rec.PayReserved1Pay2 = this.dr.GetString(149);

            rec.PayReserved1Ninki2 = this.dr.GetString(150);

            rec.PayReserved1Kumi3 = this.dr.GetString(151);

            rec.PayReserved1Pay3 = this.dr.GetString(152);

            rec.PayReserved1Ninki3 = this.dr.GetString(153);

            // Six Umatan slots at 154 to 171.
            rec.PayUmatanKumi1 = this.dr.GetString(154);

            rec.PayUmatanPay1 = this.dr.GetString(155);

            rec.PayUmatanNinki1 = this.dr.GetString(156);

            rec.PayUmatanKumi2 = this.dr.GetString(157);

            rec.PayUmatanPay2 = this.dr.GetString(158);

            rec.PayUmatanNinki2 = this.dr.GetString(159);

            rec.PayUmatanKumi3 = this.dr.GetString(160);

            rec.PayUmatanPay3 = this.dr.GetString(161);

            rec.PayUmatanNinki3 = this.dr.GetString(162);

            rec.PayUmatanKumi4 = this.dr.GetString(163);

            rec.PayUmatanPay4 = this.dr.GetString(164);

            rec.PayUmatanNinki4 = this.dr.GetString(165);

            rec.PayUmatanKumi5 = this.dr.GetString(166);

            rec.PayUmatanPay5 = this.dr.GetString(167);

            rec.PayUmatanNinki5 = this.dr.GetString(168);

            rec.PayUmatanKumi6 = this.dr.GetString(169);

            rec.PayUmatanPay6 = this.dr.GetString(170);

            rec.PayUmatanNinki6 = this.dr.GetString(171);

            // Three Sanrenpuku slots at 172 to 180.
            rec.PaySanrenpukuKumi1 = this.dr.GetString(172);

            rec.PaySanrenpukuPay1 = this.dr.GetString(173);

            rec.PaySanrenpukuNinki1 = this.dr.GetString(174);

            rec.PaySanrenpukuKumi2 = this.dr.GetString(175);

            rec.PaySanrenpukuPay2 = this.dr.GetString(176);

            rec.PaySanrenpukuNinki2 = this.dr.GetString(177);

            rec.PaySanrenpukuKumi3 = this.dr.GetString(178);

            rec.PaySanrenpukuPay3 = this.dr.GetString(179);

            rec.PaySanrenpukuNinki3 = this.dr.GetString(180);

            // Six Sanrentan slots at 181 to 198; slot 6 ends on column 198, the last one read.
            rec.PaySanrentanKumi1 = this.dr.GetString(181);

            rec.PaySanrentanPay1 = this.dr.GetString(182);

            rec.PaySanrentanNinki1 = this.dr.GetString(183);

            rec.PaySanrentanKumi2 = this.dr.GetString(184);

            rec.PaySanrentanPay2 = this.dr.GetString(185);

            rec.PaySanrentanNinki2 = this.dr.GetString(186);

            rec.PaySanrentanKumi3 = this.dr.GetString(187);

            rec.PaySanrentanPay3 = this.dr.GetString(188);

            rec.PaySanrentanNinki3 = this.dr.GetString(189);

            rec.PaySanrentanKumi4 = this.dr.GetString(190);

            rec.PaySanrentanPay4 = this.dr.GetString(191);

            rec.PaySanrentanNinki4 = this.dr.GetString(192);

            rec.PaySanrentanKumi5 = this.dr.GetString(193);

            rec.PaySanrentanPay5 = this.dr.GetString(194);

            rec.PaySanrentanNinki5 = this.dr.GetString(195);

            rec.PaySanrentanKumi6 = this.dr.GetString(196);

            rec.PaySanrentanPay6 = this.dr.GetString(197);

            rec.PaySanrentanNinki6 = this.dr.GetString(198);

            arr.Add(rec);

          }
        }

        // As in the other methods, a non-positive cnt yields null rather than an empty array.
        if (cnt > 0)
        {
          result = (ECore.Struct.HARAI[])arr.ToArray(typeof(ECore.Struct.HARAI));
        }
        else
        {
          result = null;
        }

      }
      finally
      {
        // Runs even if one of the 199 GetString calls throws, so the reader and command are
        // released before the exception leaves.
        if (this.dr != null)
        {
          this.dr.Close();
        }
        if (this.cmd != null)
        {
          this.cmd.Dispose();
        }
        // Leaves the shared fields null so the next call or Dispose starts from a clean state.
        this.dr = null;
        this.cmd = null;
      }

      return result;

    }
  }
}
