/*
 * Reads odds and horse rows through the shared connection lcon into arrays of ECore.Struct
 * records, one page at a time. Every public method here follows one pattern. CreateSql turns the
 * param record and isAsc into the query text, and ExecuteReader runs it. The loop then numbers
 * rows from zero, keeps only those in the window start to start+cnt-1, and copies each kept row
 * column by column into a new record. The command and reader live in the shared fields cmd and dr,
 * which each finally block closes and resets to null, so calls on one instance must run one after
 * another.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using ECore.Struct;

namespace ECore.Ado
{
	public partial class ECoreAdo : IDisposable
	{
		/// <summary>
		/// Returns the ODDS_WIDE rows whose zero-based position in the result lies in [start,
		/// start+cnt), or null when cnt is zero or negative. A positive cnt with no matching rows
		/// yields an empty array. param is passed by ref but only read here, as input to CreateSql.
		/// Columns are read by position, so the column order of the generated query must match the
		/// 11 reads below.
		/// </summary>
		public ODDS_WIDE[] SelectODDS_WIDE(ref ODDS_WIDE param, int start, int cnt, bool isAsc)
		{
			ODDS_WIDE[] ret = null;
			ODDS_WIDE list = new ODDS_WIDE();
			ArrayList lrec = null;
			// ihit is the zero-based index of the current row; starting at -1 lets the first Read
			// bring it to 0.
			int ihit = -1;
			// Exceptions are not caught here; they reach the caller after the finally block has
			// released cmd and dr.
			try
			{
				// The command and reader go into the shared fields rather than locals, which is
				// what lets the finally block release them; every Select method in this file
				// leaves both fields null when it finishes.
				this.cmd = this.lcon.CreateCommand();
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					++ihit;
					// Reading stops once the index passes start+cnt. Example: start=10, cnt=5
					// keeps indices 10 to 14, reads row 15 without keeping it, and breaks on row
					// 16. If start+cnt overflows int to a negative value, this test is true on the
					// first row and an empty array comes back.
					if (ihit > start + cnt) break;
					// With a negative start, every row below start+cnt is kept: start=-2, cnt=5
					// keeps indices 0, 1 and 2.
					if (ihit >= start && ihit < (start + cnt))
					{
						// A new record per row keeps values from the previous row out of this one
						// and gives each array entry its own instance.
						list = new ODDS_WIDE();
						list.MakeDate = this.dr.GetString(0);
						list.Year = this.dr.GetString(1);
						list.MonthDay = this.dr.GetString(2);
						list.JyoCD = this.dr.GetString(3);
						list.Kaiji = this.dr.GetString(4);
						list.Nichiji = this.dr.GetString(5);
						list.RaceNum = this.dr.GetString(6);
						list.Kumi = this.dr.GetString(7);
						list.OddsLow = this.dr.GetString(8);
						list.OddsHigh = this.dr.GetString(9);
						list.Ninki = this.dr.GetString(10);
						lrec.Add((object)list);
					}
				}
				// cnt decides between null and array, not the number of hits: cnt=0 collects
				// nothing and returns null, while cnt=5 with start beyond the last row returns an
				// array of length zero.
				if (cnt > 0)
				{
					// ToArray with the element type builds a typed ODDS_WIDE[]; the cast would
					// fail on the object[] that the parameterless ToArray returns.
					ret = (ODDS_WIDE[])lrec.ToArray(typeof(ODDS_WIDE));
				}
				else
				{
					ret = null;
				}
			}
			finally
			{
				// If CreateCommand throws, cmd was never assigned in this call; if CreateSql or
				// ExecuteReader throws, dr was never assigned. These checks skip whichever field
				// is still null.
				if (this.dr != null)
				{
					// The reader is closed before its command is disposed, ending the read while
					// the command that produced it still exists.
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					this.cmd.Dispose();
				}
				// Resetting both fields after release means a later call never finds a closed
				// reader or disposed command in them.
				this.dr = null;
				this.cmd = null;
			}
			return ret;
		}
		/// <summary>
		/// Same paging and cleanup as SelectODDS_WIDE, for header rows of 14 columns, indices 0 to
		/// 13. Columns 0 to 11 are read in the same order as in the other HEAD methods of this
		/// file, and 12 and 13 carry UmatanFlag and TotalHyosuUmatan.
		/// </summary>
		public ODDS_UMATAN_HEAD[] SelectODDS_UMATAN_HEAD(ref ODDS_UMATAN_HEAD param, int start, int cnt, bool isAsc)
		{
			ODDS_UMATAN_HEAD[] ret = null;
			ODDS_UMATAN_HEAD list = new ODDS_UMATAN_HEAD();
			ArrayList lrec = null;
			// Because ihit counts every row read, start is an offset into the whole ordered query
			// output, not into the rows kept so far.
			int ihit = -1;
			try
			{
				this.cmd = this.lcon.CreateCommand();
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					++ihit;
					// Example with start=0, cnt=1: row 0 is kept, row 1 is read and skipped, and
					// row 2 triggers the break, giving an array of one header.
					if (ihit > start + cnt) break;
					if (ihit >= start && ihit < (start + cnt))
					{
						list = new ODDS_UMATAN_HEAD();
						list.RecordSpec = this.dr.GetString(0);
						list.DataKubun = this.dr.GetString(1);
						list.MakeDate = this.dr.GetString(2);
						list.Year = this.dr.GetString(3);
						list.MonthDay = this.dr.GetString(4);
						list.JyoCD = this.dr.GetString(5);
						list.Kaiji = this.dr.GetString(6);
						list.Nichiji = this.dr.GetString(7);
						list.RaceNum = this.dr.GetString(8);
						list.HappyoTime = this.dr.GetString(9);
						list.TorokuTosu = this.dr.GetString(10);
						list.SyussoTosu = this.dr.GetString(11);
						list.UmatanFlag = this.dr.GetString(12);
						list.TotalHyosuUmatan = this.dr.GetString(13);
						lrec.Add((object)list);
					}
				}
				// The array length is between 0 and cnt and falls short of cnt when the result has
				// fewer than start+cnt rows: 7 rows with start=5, cnt=5 keep indices 5 and 6, so
				// the length is 2.
				if (cnt > 0)
				{
					ret = (ODDS_UMATAN_HEAD[])lrec.ToArray(typeof(ODDS_UMATAN_HEAD));
				}
				else
				{
					ret = null;
				}
			}
			finally
			{
				// This cleanup runs whether the loop ends, breaks early or throws, so the reader
				// is closed even when rows remain unread.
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
			return ret;
		}
		/// <summary>
		/// Reads detail rows of 10 columns into ODDS_UMATAN. ODDS_WIDE reads OddsLow and OddsHigh
		/// at 8 and 9 and Ninki at 10, whereas this type has a single Odds at 8 and Ninki at 9.
		/// </summary>
		public ODDS_UMATAN[] SelectODDS_UMATAN(ref ODDS_UMATAN param, int start, int cnt, bool isAsc)
		{
			ODDS_UMATAN[] ret = null;
			ODDS_UMATAN list = new ODDS_UMATAN();
			ArrayList lrec = null;
			int ihit = -1;
			try
			{
				this.cmd = this.lcon.CreateCommand();
				// isAsc is passed straight to CreateSql, and this method does no sorting of its
				// own, so which rows fall in the window depends entirely on the order of the
				// generated query.
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					++ihit;
					if (ihit > start + cnt) break;
					if (ihit >= start && ihit < (start + cnt))
					{
						list = new ODDS_UMATAN();
						list.MakeDate = this.dr.GetString(0);
						list.Year = this.dr.GetString(1);
						list.MonthDay = this.dr.GetString(2);
						list.JyoCD = this.dr.GetString(3);
						list.Kaiji = this.dr.GetString(4);
						list.Nichiji = this.dr.GetString(5);
						list.RaceNum = this.dr.GetString(6);
						list.Kumi = this.dr.GetString(7);
						list.Odds = this.dr.GetString(8);
						list.Ninki = this.dr.GetString(9);
						lrec.Add((object)list);
					}
				}
				if (cnt > 0)
				{
					ret = (ODDS_UMATAN[])lrec.ToArray(typeof(ODDS_UMATAN));
				}
				else
				{
					ret = null;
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
				this.dr = null;
				this.cmd = null;
			}
			return ret;
		}
		/// <summary>
		/// Header reader for ODDS_SANREN, using the same 14 positions as SelectODDS_UMATAN_HEAD,
		/// with SanrenFlag and TotalHyosuSanren at 12 and 13.
		/// </summary>
		public ODDS_SANREN_HEAD[] SelectODDS_SANREN_HEAD(ref ODDS_SANREN_HEAD param, int start, int cnt, bool isAsc)
		{
			ODDS_SANREN_HEAD[] ret = null;
			ODDS_SANREN_HEAD list = new ODDS_SANREN_HEAD();
			ArrayList lrec = null;
			int ihit = -1;
			try
			{
				this.cmd = this.lcon.CreateCommand();
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					// ihit is incremented before both range tests, so each test sees the index of
					// the row just read.
					++ihit;
					if (ihit > start + cnt) break;
					if (ihit >= start && ihit < (start + cnt))
					{
						list = new ODDS_SANREN_HEAD();
						list.RecordSpec = this.dr.GetString(0);
						list.DataKubun = this.dr.GetString(1);
						list.MakeDate = this.dr.GetString(2);
						list.Year = this.dr.GetString(3);
						list.MonthDay = this.dr.GetString(4);
						list.JyoCD = this.dr.GetString(5);
						list.Kaiji = this.dr.GetString(6);
						list.Nichiji = this.dr.GetString(7);
						list.RaceNum = this.dr.GetString(8);
						list.HappyoTime = this.dr.GetString(9);
						list.TorokuTosu = this.dr.GetString(10);
						list.SyussoTosu = this.dr.GetString(11);
						list.SanrenFlag = this.dr.GetString(12);
						list.TotalHyosuSanren = this.dr.GetString(13);
						lrec.Add((object)list);
					}
				}
				if (cnt > 0)
				{
					ret = (ODDS_SANREN_HEAD[])lrec.ToArray(typeof(ODDS_SANREN_HEAD));
				}
				else
				{
					ret = null;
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
				this.dr = null;
				this.cmd = null;
			}
			return ret;
		}
		/// <summary>
		/// Uses the same 10-column layout as SelectODDS_UMATAN (Kumi at 7, Odds at 8, Ninki at 9),
		/// filled into ODDS_SANREN.
		/// </summary>
		public ODDS_SANREN[] SelectODDS_SANREN(ref ODDS_SANREN param, int start, int cnt, bool isAsc)
		{
			ODDS_SANREN[] ret = null;
			ODDS_SANREN list = new ODDS_SANREN();
			ArrayList lrec = null;
			int ihit = -1;
			try
			{
				this.cmd = this.lcon.CreateCommand();
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					++ihit;
					if (ihit > start + cnt) break;
					if (ihit >= start && ihit < (start + cnt))
					{
						list = new ODDS_SANREN();
						list.MakeDate = this.dr.GetString(0);
						list.Year = this.dr.GetString(1);
						list.MonthDay = this.dr.GetString(2);
						list.JyoCD = this.dr.GetString(3);
						list.Kaiji = this.dr.GetString(4);
						list.Nichiji = this.dr.GetString(5);
						list.RaceNum = this.dr.GetString(6);
						list.Kumi = this.dr.GetString(7);
						list.Odds = this.dr.GetString(8);
						list.Ninki = this.dr.GetString(9);
						lrec.Add((object)list);
					}
				}
				if (cnt > 0)
				{
					ret = (ODDS_SANREN[])lrec.ToArray(typeof(ODDS_SANREN));
				}
				else
				{
					ret = null;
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
				this.dr = null;
				this.cmd = null;
			}
			return ret;
		}
		/// <summary>
		/// Header reader for ODDS_SANRENTAN; positions 12 and 13 hold SanrentanFlag and
		/// TotalHyosuSanrentan, the rest match the other HEAD readers.
		/// </summary>
		public ODDS_SANRENTAN_HEAD[] SelectODDS_SANRENTAN_HEAD(ref ODDS_SANRENTAN_HEAD param, int start, int cnt, bool isAsc)
		{
			ODDS_SANRENTAN_HEAD[] ret = null;
			ODDS_SANRENTAN_HEAD list = new ODDS_SANRENTAN_HEAD();
			ArrayList lrec = null;
			int ihit = -1;
			try
			{
				this.cmd = this.lcon.CreateCommand();
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					++ihit;
					if (ihit > start + cnt) break;
					if (ihit >= start && ihit < (start + cnt))
					{
						list = new ODDS_SANRENTAN_HEAD();
						list.RecordSpec = this.dr.GetString(0);
						list.DataKubun = this.dr.GetString(1);
						list.MakeDate = this.dr.GetString(2);
						list.Year = this.dr.GetString(3);
						list.MonthDay = this.dr.GetString(4);
						list.JyoCD = this.dr.GetString(5);
						list.Kaiji = this.dr.GetString(6);
						list.Nichiji = this.dr.GetString(7);
						list.RaceNum = this.dr.GetString(8);
						list.HappyoTime = this.dr.GetString(9);
						list.TorokuTosu = this.dr.GetString(10);
						list.SyussoTosu = this.dr.GetString(11);
						list.SanrentanFlag = this.dr.GetString(12);
						list.TotalHyosuSanrentan = this.dr.GetString(13);
						lrec.Add((object)list);
					}
				}
				if (cnt > 0)
				{
					ret = (ODDS_SANRENTAN_HEAD[])lrec.ToArray(typeof(ODDS_SANRENTAN_HEAD));
				}
				else
				{
					ret = null;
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
				this.dr = null;
				this.cmd = null;
			}
			return ret;
		}
		/// <summary>
		/// A 10-column detail reader into ODDS_SANRENTAN, with the same column positions as
		/// SelectODDS_SANREN.
		/// </summary>
		public ODDS_SANRENTAN[] SelectODDS_SANRENTAN(ref ODDS_SANRENTAN param, int start, int cnt, bool isAsc)
		{
			ODDS_SANRENTAN[] ret = null;
			ODDS_SANRENTAN list = new ODDS_SANRENTAN();
			ArrayList lrec = null;
			int ihit = -1;
			try
			{
				this.cmd = this.lcon.CreateCommand();
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					++ihit;
					if (ihit > start + cnt) break;
					if (ihit >= start && ihit < (start + cnt))
					{
						list = new ODDS_SANRENTAN();
						list.MakeDate = this.dr.GetString(0);
						list.Year = this.dr.GetString(1);
						list.MonthDay = this.dr.GetString(2);
						list.JyoCD = this.dr.GetString(3);
						list.Kaiji = this.dr.GetString(4);
						list.Nichiji = this.dr.GetString(5);
						list.RaceNum = this.dr.GetString(6);
						list.Kumi = this.dr.GetString(7);
						list.Odds = this.dr.GetString(8);
						list.Ninki = this.dr.GetString(9);
						lrec.Add((object)list);
					}
				}
				if (cnt > 0)
				{
					ret = (ODDS_SANRENTAN[])lrec.ToArray(typeof(ODDS_SANRENTAN));
				}
				else
				{
					ret = null;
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
				this.dr = null;
				this.cmd = null;
			}
			return ret;
		}
		/// <summary>
		/// Reads UMA rows of 227 columns, indices 0 to 226, with the same paging, null-or-array
		/// rule and cleanup as the odds readers. Any change to the column list of the generated
		/// query shifts every later index below.
		/// </summary>
		public UMA[] SelectUMA(ref UMA param, int start, int cnt, bool isAsc)
		{
			UMA[] ret = null;
			UMA list = new UMA();
			ArrayList lrec = null;
			int ihit = -1;
			try
			{
				this.cmd = this.lcon.CreateCommand();
				this.cmd.CommandText = this.CreateSql((object)param, isAsc);
				this.dr = cmd.ExecuteReader();
				lrec = new ArrayList();
				while (this.dr.Read())
				{
					++ihit;
					if (ihit > start + cnt) break;
					if (ihit >= start && ihit < (start + cnt))
					{
						list = new UMA();
						list.RecordSpec = this.dr.GetString(0);
						list.DataKubun = this.dr.GetString(1);
						list.MakeDate = this.dr.GetString(2);
						list.KettoNum = this.dr.GetString(3);
						list.DelKubun = this.dr.GetString(4);
						list.RegDate = this.dr.GetString(5);
						list.DelDate = this.dr.GetString(6);
						list.BirthDate = this.dr.GetString(7);
						list.Bamei = this.dr.GetString(8);
						list.BameiKana = this.dr.GetString(9);
						list.BameiEng = this.dr.GetString(10);
						list.ZaikyuFlag = this.dr.GetString(11);
						list.Reserved = this.dr.GetString(12);
						list.UmaKigoCD = this.dr.GetString(13);
						list.SexCD = this.dr.GetString(14);
						list.HinsyuCD = this.dr.GetString(15);
						list.KeiroCD = this.dr.GetString(16);
						// Columns 17 to 44 hold 14 pairs. Pair k puts Ketto3InfoHansyokuNumk at
						// 15+2k and Ketto3InfoBameik at 16+2k, so pair 1 is 17 and 18 and pair 14
						// is 43 and 44.
						list.Ketto3InfoHansyokuNum1 = this.dr.GetString(17);
						list.Ketto3InfoBamei1 = this.dr.GetString(18);
						list.Ketto3InfoHansyokuNum2 = this.dr.GetString(19);
						list.Ketto3InfoBamei2 = this.dr.GetString(20);
						list.Ketto3InfoHansyokuNum3 = this.dr.GetString(21);
						list.Ketto3InfoBamei3 = this.dr.GetString(22);
						list.Ketto3InfoHansyokuNum4 = this.dr.GetString(23);
						list.Ketto3InfoBamei4 = this.dr.GetString(24);
						list.Ketto3InfoHansyokuNum5 = this.dr.GetString(25);
						list.Ketto3InfoBamei5 = this.dr.GetString(26);
						list.Ketto3InfoHansyokuNum6 = this.dr.GetString(27);
						list.Ketto3InfoBamei6 = this.dr.GetString(28);
						list.Ketto3InfoHansyokuNum7 = this.dr.GetString(29);
						list.Ketto3InfoBamei7 = this.dr.GetString(30);
						list.Ketto3InfoHansyokuNum8 = this.dr.GetString(31);
						list.Ketto3InfoBamei8 = this.dr.GetString(32);
						list.Ketto3InfoHansyokuNum9 = this.dr.GetString(33);
						list.Ketto3InfoBamei9 = this.dr.GetString(34);
						list.Ketto3InfoHansyokuNum10 = this.dr.GetString(35);
						list.Ketto3InfoBamei10 = this.dr.GetString(36);
						list.Ketto3InfoHansyokuNum11 = this.dr.GetString(37);
						list.Ketto3InfoBamei11 = this.dr.GetString(38);
						list.Ketto3InfoHansyokuNum12 = this.dr.GetString(39);
						list.Ketto3InfoBamei12 = this.dr.GetString(40);
						list.Ketto3InfoHansyokuNum13 = this.dr.GetString(41);
						list.Ketto3InfoBamei13 = this.dr.GetString(42);
						list.Ketto3InfoHansyokuNum14 = this.dr.GetString(43);
						list.Ketto3InfoBamei14 = this.dr.GetString(44);
						// After the pairs, columns 45 to 59 hold single values, from TozaiCD
						// through RuikeiSyutokuSyogai.
						list.TozaiCD = this.dr.GetString(45);
						list.ChokyosiCode = this.dr.GetString(46);
						list.ChokyosiRyakusyo = this.dr.GetString(47);
						list.Syotai = this.dr.GetString(48);
						list.BreederCode = this.dr.GetString(49);
						list.BreederName = this.dr.GetString(50);
						list.SanchiName = this.dr.GetString(51);
						list.BanusiCode = this.dr.GetString(52);
						list.BanusiName = this.dr.GetString(53);
						list.RuikeiHonsyoHeiti = this.dr.GetString(54);
						list.RuikeiHonsyoSyogai = this.dr.GetString(55);
						list.RuikeiFukaHeichi = this.dr.GetString(56);
						list.RuikeiFukaSyogai = this.dr.GetString(57);
						list.RuikeiSyutokuHeichi = this.dr.GetString(58);
						list.RuikeiSyutokuSyogai = this.dr.GetString(59);
						// From 60 on, counts come in blocks of six consecutive columns with
						// suffixes 1 to 6: SogoChakukaisu at 60, ChuoChakukaisu at 66, then Ba1 to
						// Ba7 starting at 72. Ba n Chakukaisu m sits at 72+6(n-1)+(m-1), so
						// Ba3Chakukaisu2 is 72+12+1=85.
						list.SogoChakukaisu1 = this.dr.GetString(60);
						list.SogoChakukaisu2 = this.dr.GetString(61);
						list.SogoChakukaisu3 = this.dr.GetString(62);
						list.SogoChakukaisu4 = this.dr.GetString(63);
						list.SogoChakukaisu5 = this.dr.GetString(64);
						list.SogoChakukaisu6 = this.dr.GetString(65);
						list.ChuoChakukaisu1 = this.dr.GetString(66);
						list.ChuoChakukaisu2 = this.dr.GetString(67);
						list.ChuoChakukaisu3 = this.dr.GetString(68);
						list.ChuoChakukaisu4 = this.dr.GetString(69);
						list.ChuoChakukaisu5 = this.dr.GetString(70);
						list.ChuoChakukaisu6 = this.dr.GetString(71);
						list.Ba1Chakukaisu1 = this.dr.GetString(72);
						list.Ba1Chakukaisu2 = this.dr.GetString(73);
						list.Ba1Chakukaisu3 = this.dr.GetString(74);
						list.Ba1Chakukaisu4 = this.dr.GetString(75);
						list.Ba1Chakukaisu5 = this.dr.GetString(76);
						list.Ba1Chakukaisu6 = this.dr.GetString(77);
						list.Ba2Chakukaisu1 = this.dr.GetString(78);
						list.Ba2Chakukaisu2 = this.dr.GetString(79);
						list.Ba2Chakukaisu3 = this.dr.GetString(80);
						list.Ba2Chakukaisu4 = this.dr.GetString(81);
						list.Ba2Chakukaisu5 = this.dr.GetString(82);
						list.Ba2Chakukaisu6 = this.dr.GetString(83);
						list.Ba3Chakukaisu1 = this.dr.GetString(84);
						list.Ba3Chakukaisu2 = this.dr.GetString(85);
						list.Ba3Chakukaisu3 = this.dr.GetString(86);
						list.Ba3Chakukaisu4 = this.dr.GetString(87);
						list.Ba3Chakukaisu5 = this.dr.GetString(88);
						list.Ba3Chakukaisu6 = this.dr.GetString(89);
						list.Ba4Chakukaisu1 = this.dr.GetString(90);
						list.Ba4Chakukaisu2 = this.dr.GetString(91);
						list.Ba4Chakukaisu3 = this.dr.GetString(92);
						list.Ba4Chakukaisu4 = this.dr.GetString(93);
						list.Ba4Chakukaisu5 = this.dr.GetString(94);
						list.Ba4Chakukaisu6 = this.dr.GetString(95);
						list.Ba5Chakukaisu1 = this.dr.GetString(96);
						list.Ba5Chakukaisu2 = this.dr.GetString(97);
						list.Ba5Chakukaisu3 = this.dr.GetString(98);
						list.Ba5Chakukaisu4 = this.dr.GetString(99);
						list.Ba5Chakukaisu5 = this.dr.GetString(100);
						list.Ba5Chakukaisu6 = this.dr.GetString(101);
						list.Ba6Chakukaisu1 = this.dr.GetString(102);
						list.Ba6Chakukaisu2 = this.dr.GetString(103);
						list.Ba6Chakukaisu3 = this.dr.GetString(104);
						list.Ba6Chakukaisu4 = this.dr.GetString(105);
						list.Ba6Chakukaisu5 = this.dr.GetString(106);
						list.Ba6Chakukaisu6 = this.dr.GetString(107);
						list.Ba7Chakukaisu1 = this.dr.GetString(108);
						list.Ba7Chakukaisu2 = this.dr.GetString(109);
						list.Ba7Chakukaisu3 = this.dr.GetString(110);
						list.Ba7Chakukaisu4 = this.dr.GetString(111);
						list.Ba7Chakukaisu5 = this.dr.GetString(112);
						list.Ba7Chakukaisu6 = this.dr.GetString(113);
						// Jyotai1 to Jyotai12 continue the blocks from 114. Jyotai n Chakukaisu m
						// is at 114+6(n-1)+(m-1), so Jyotai10Chakukaisu1 is 114+54=168 and
						// Jyotai12Chakukaisu6 ends the group at 185.
						list.Jyotai1Chakukaisu1 = this.dr.GetString(114);
						list.Jyotai1Chakukaisu2 = this.dr.GetString(115);
						list.Jyotai1Chakukaisu3 = this.dr.GetString(116);
						list.Jyotai1Chakukaisu4 = this.dr.GetString(117);
						list.Jyotai1Chakukaisu5 = this.dr.GetString(118);
						list.Jyotai1Chakukaisu6 = this.dr.GetString(119);
						list.Jyotai2Chakukaisu1 = this.dr.GetString(120);
						list.Jyotai2Chakukaisu2 = this.dr.GetString(121);
						list.Jyotai2Chakukaisu3 = this.dr.GetString(122);
						list.Jyotai2Chakukaisu4 = this.dr.GetString(123);
						list.Jyotai2Chakukaisu5 = this.dr.GetString(124);
						list.Jyotai2Chakukaisu6 = this.dr.GetString(125);
						list.Jyotai3Chakukaisu1 = this.dr.GetString(126);
						list.Jyotai3Chakukaisu2 = this.dr.GetString(127);
						list.Jyotai3Chakukaisu3 = this.dr.GetString(128);
						list.Jyotai3Chakukaisu4 = this.dr.GetString(129);
						list.Jyotai3Chakukaisu5 = this.dr.GetString(130);
						list.Jyotai3Chakukaisu6 = this.dr.GetString(131);
						list.Jyotai4Chakukaisu1 = this.dr.GetString(132);
						list.Jyotai4Chakukaisu2 = this.dr.GetString(133);
						list.Jyotai4Chakukaisu3 = this.dr.GetString(134);
						list.Jyotai4Chakukaisu4 = this.dr.GetString(135);
						list.Jyotai4Chakukaisu5 = this.dr.GetString(136);
						list.Jyotai4Chakukaisu6 = this.dr.GetString(137);
						list.Jyotai5Chakukaisu1 = this.dr.GetString(138);
						list.Jyotai5Chakukaisu2 = this.dr.GetString(139);
						list.Jyotai5Chakukaisu3 = this.dr.GetString(140);
						list.Jyotai5Chakukaisu4 = this.dr.GetString(141);
						list.Jyotai5Chakukaisu5 = this.dr.GetString(142);
						list.Jyotai5Chakukaisu6 = this.dr.GetString(143);
						list.Jyotai6Chakukaisu1 = this.dr.GetString(144);
						list.Jyotai6Chakukaisu2 = this.dr.GetString(145);
						list.Jyotai6Chakukaisu3 = this.dr.GetString(146);
						list.Jyotai6Chakukaisu4 = this.dr.GetString(147);
						list.Jyotai6Chakukaisu5 = this.dr.GetString(148);
						list.Jyotai6Chakukaisu6 = this.dr.GetString(149);
						list.Jyotai7Chakukaisu1 = this.dr.GetString(150);
						list.Jyotai7Chakukaisu2 = this.dr.GetString(151);
						list.Jyotai7Chakukaisu3 = this.dr.GetString(152);
						list.Jyotai7Chakukaisu4 = this.dr.GetString(153);
						list.Jyotai7Chakukaisu5 = this.dr.GetString(154);
						list.Jyotai7Chakukaisu6 = this.dr.GetString(155);
						list.Jyotai8Chakukaisu1 = this.dr.GetString(156);
						list.Jyotai8Chakukaisu2 = this.dr.GetString(157);
						list.Jyotai8Chakukaisu3 = this.dr.GetString(158);
						list.Jyotai8Chakukaisu4 = this.dr.GetString(159);
						list.Jyotai8Chakukaisu5 = this.dr.GetString(160);
						list.Jyotai8Chakukaisu6 = this.dr.GetString(161);
						list.Jyotai9Chakukaisu1 = this.dr.GetString(162);
						list.Jyotai9Chakukaisu2 = this.dr.GetString(163);
						list.Jyotai9Chakukaisu3 = this.dr.GetString(164);
						list.Jyotai9Chakukaisu4 = this.dr.GetString(165);
						list.Jyotai9Chakukaisu5 = this.dr.GetString(166);
						list.Jyotai9Chakukaisu6 = this.dr.GetString(167);
						list.Jyotai10Chakukaisu1 = this.dr.GetString(168);
						list.Jyotai10Chakukaisu2 = this.dr.GetString(169);
						list.Jyotai10Chakukaisu3 = this.dr.GetString(170);
						list.Jyotai10Chakukaisu4 = this.dr.GetString(171);
						list.Jyotai10Chakukaisu5 = this.dr.GetString(172);
						list.Jyotai10Chakukaisu6 = this.dr.GetString(173);
						list.Jyotai11Chakukaisu1 = this.dr.GetString(174);
						list.Jyotai11Chakukaisu2 = this.dr.GetString(175);
						list.Jyotai11Chakukaisu3 = this.dr.GetString(176);
						list.Jyotai11Chakukaisu4 = this.dr.GetString(177);
						list.Jyotai11Chakukaisu5 = this.dr.GetString(178);
						list.Jyotai11Chakukaisu6 = this.dr.GetString(179);
						list.Jyotai12Chakukaisu1 = this.dr.GetString(180);
						list.Jyotai12Chakukaisu2 = this.dr.GetString(181);
						list.Jyotai12Chakukaisu3 = this.dr.GetString(182);
						list.Jyotai12Chakukaisu4 = this.dr.GetString(183);
						list.Jyotai12Chakukaisu5 = this.dr.GetString(184);
						list.Jyotai12Chakukaisu6 = this.dr.GetString(185);
						// Kyori1 to Kyori6 start at 186 with the same layout: Kyori4Chakukaisu3 is
						// 186+18+2=206, and the last block ends at 221.
						list.Kyori1Chakukaisu1 = this.dr.GetString(186);
						list.Kyori1Chakukaisu2 = this.dr.GetString(187);
						list.Kyori1Chakukaisu3 = this.dr.GetString(188);
						list.Kyori1Chakukaisu4 = this.dr.GetString(189);
						list.Kyori1Chakukaisu5 = this.dr.GetString(190);
						list.Kyori1Chakukaisu6 = this.dr.GetString(191);
						list.Kyori2Chakukaisu1 = this.dr.GetString(192);
						list.Kyori2Chakukaisu2 = this.dr.GetString(193);
						list.Kyori2Chakukaisu3 = this.dr.GetString(194);
						list.Kyori2Chakukaisu4 = this.dr.GetString(195);
						list.Kyori2Chakukaisu5 = this.dr.GetString(196);
						list.Kyori2Chakukaisu6 = this.dr.GetString(197);
						list.Kyori3Chakukaisu1 = this.dr.GetString(198);
						list.Kyori3Chakukaisu2 = this.dr.GetString(199);
						list.Kyori3Chakukaisu3 = this.dr.GetString(200);
						list.Kyori3Chakukaisu4 = this.dr.GetString(201);
						list.Kyori3Chakukaisu5 = this.dr.GetString(202);
						list.Kyori3Chakukaisu6 = this.dr.GetString(203);
						list.Kyori4Chakukaisu1 = this.dr.GetString(204);
						list.Kyori4Chakukaisu2 = this.dr.GetString(205);
						list.Kyori4Chakukaisu3 = this.dr.GetString(206);
						list.Kyori4Chakukaisu4 = this.dr.GetString(207);
						list.Kyori4Chakukaisu5 = this.dr.GetString(208);
						list.Kyori4Chakukaisu6 = this.dr.GetString(209);
						list.Kyori5Chakukaisu1 = this.dr.GetString(210);
						list.Kyori5Chakukaisu2 = this.dr.GetString(211);
						list.Kyori5Chakukaisu3 = this.dr.GetString(212);
						list.Kyori5Chakukaisu4 = this.dr.GetString(213);
						list.Kyori5Chakukaisu5 = this.dr.GetString(214);
						list.Kyori5Chakukaisu6 = this.dr.GetString(215);
						list.Kyori6Chakukaisu1 = this.dr.GetString(216);
						list.Kyori6Chakukaisu2 = this.dr.GetString(217);
						list.Kyori6Chakukaisu3 = this.dr.GetString(218);
						list.Kyori6Chakukaisu4 = this.dr.GetString(219);
						list.Kyori6Chakukaisu5 = this.dr.GetString(220);
						list.Kyori6Chakukaisu6 = this.dr.GetString(221);
						// Kyakusitu1 to Kyakusitu4 take 222 to 225, and RaceCount takes the final
						// column, 226. A query returning fewer columns fails on these reads rather
						// than leaving fields empty.
						list.Kyakusitu1 = this.dr.GetString(222);
						list.Kyakusitu2 = this.dr.GetString(223);
						list.Kyakusitu3 = this.dr.GetString(224);
						list.Kyakusitu4 = this.dr.GetString(225);
						list.RaceCount = this.dr.GetString(226);
						lrec.Add((object)list);
					}
				}
				// A failure on any of the 227 reads above skips this step and leaves the exception
				// to the caller, while the finally block still releases the reader and command.
				if (cnt > 0)
				{
					ret = (UMA[])lrec.ToArray(typeof(UMA));
				}
				else
				{
					ret = null;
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
				this.dr = null;
				this.cmd = null;
			}
			return ret;
		}
	}
}
