/*
 * Reads three kinds of rows (KISYU, KISYU_SEISEKI and CHOKYO) from the shared connection `lcon`
 * and returns one page of each as a typed array. All three methods follow the same path. A command
 * is built from `CreateSql(param, isAsc)` and run through a data reader. Rows are counted from
 * zero, and only those in the window [start, start + cnt) are copied column by column into new
 * structs, which are collected in an ArrayList and then converted to an array. The command and
 * reader live in the instance fields `cmd` and `dr`, so the methods share them and must not
 * overlap on one instance. Each call's finally block closes, disposes and nulls both fields,
 * whether the query succeeds or throws.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;
using Npgsql;
using Oracle.ManagedDataAccess.Client;

namespace ECore.Ado
{
	public partial class ECoreAdo : IDisposable
	{

		/// <summary>
		/// Returns the KISYU rows at zero-based positions start through start + cnt - 1 of the
		/// query that CreateSql builds from param and isAsc. It returns an empty array when no row
		/// falls in that window and null when cnt is zero or negative. `param` is passed only to
		/// CreateSql here. Exceptions from CreateSql, the query or a column read are not caught;
		/// they propagate after the finally block has released the reader and command.
		/// </summary>
		public ECore.Struct.KISYU[] SelectKISYU(ref ECore.Struct.KISYU param ,int start ,int cnt ,bool isAsc)
		{
			ECore.Struct.KISYU[] ret = null;
			ECore.Struct.KISYU retOne = new ECore.Struct.KISYU();
			ArrayList retAry = null;
			// Starting at -1 and incrementing before the test gives the first row the position 0,
			// which makes start zero-based.
			int count = -1;
			try
			{
				//コマンド生成
				cmd = lcon.CreateCommand();
				
				// The SELECT text comes entirely from CreateSql. Its column order must match the
				// ordinals read below, because every column is fetched by position and not by
				// name.
				cmd.CommandText = this.CreateSql(param,isAsc);
				
				//実行
				dr = cmd.ExecuteReader();

				retAry = new ArrayList();
				while(dr.Read())
				{
					count++;
					// With start=10 and cnt=5, rows 0 to 9 are read and skipped and rows 10 to 14
					// are copied. Row 15 (count == 15) matches neither branch and is skipped, and
					// row 16 triggers the break. The loop therefore reads up to two rows past the
					// window before stopping, and every row before start is still fetched from the
					// server.
					if(count >  start + cnt){
						break;
					}else if((count >= start) && (count <  start + cnt)){
						// A fresh struct is made for every row so that each ArrayList entry holds
						// its own values. Reusing one instance would leave all entries sharing the
						// last row's data if KISYU is a class.
						retOne = new ECore.Struct.KISYU();
						// Columns 0 to 66 map one to one onto the 67 fields. GetString is called
						// with no DBNull check, so each of these columns must come back as
						// non-null text.
						retOne.RecordSpec = dr.GetString(0);
						retOne.DataKubun = dr.GetString(1);
						retOne.MakeDate = dr.GetString(2);
						retOne.KisyuCode = dr.GetString(3);
						retOne.DelKubun = dr.GetString(4);
						retOne.IssueDate = dr.GetString(5);
						retOne.DelDate = dr.GetString(6);
						retOne.BirthDate = dr.GetString(7);
						retOne.KisyuName = dr.GetString(8);
						retOne.Reserved = dr.GetString(9);
						retOne.KisyuNameKana = dr.GetString(10);
						retOne.KisyuRyakusyo = dr.GetString(11);
						retOne.KisyuNameEng = dr.GetString(12);
						retOne.SexCD = dr.GetString(13);
						retOne.SikakuCD = dr.GetString(14);
						retOne.MinaraiCD = dr.GetString(15);
						retOne.TozaiCD = dr.GetString(16);
						retOne.Syotai = dr.GetString(17);
						retOne.ChokyosiCode = dr.GetString(18);
						retOne.ChokyosiRyakusyo = dr.GetString(19);
						// The two HatuKiJyo groups take six columns each, starting at ordinals 20
						// and 26. The two HatuSyori groups that follow take four each, starting at
						// 32 and 36.
						retOne.HatuKiJyo1Hatukijyoid = dr.GetString(20);
						retOne.HatuKiJyo1SyussoTosu = dr.GetString(21);
						retOne.HatuKiJyo1KettoNum = dr.GetString(22);
						retOne.HatuKiJyo1Bamei = dr.GetString(23);
						retOne.HatuKiJyo1KakuteiJyuni = dr.GetString(24);
						retOne.HatuKiJyo1IJyoCD = dr.GetString(25);
						retOne.HatuKiJyo2Hatukijyoid = dr.GetString(26);
						retOne.HatuKiJyo2SyussoTosu = dr.GetString(27);
						retOne.HatuKiJyo2KettoNum = dr.GetString(28);
						retOne.HatuKiJyo2Bamei = dr.GetString(29);
						retOne.HatuKiJyo2KakuteiJyuni = dr.GetString(30);
						retOne.HatuKiJyo2IJyoCD = dr.GetString(31);
						retOne.HatuSyori1Hatusyoriid = dr.GetString(32);
						retOne.HatuSyori1SyussoTosu = dr.GetString(33);
						retOne.HatuSyori1KettoNum = dr.GetString(34);
						retOne.HatuSyori1Bamei = dr.GetString(35);
						retOne.HatuSyori2Hatusyoriid = dr.GetString(36);
						retOne.HatuSyori2SyussoTosu = dr.GetString(37);
						retOne.HatuSyori2KettoNum = dr.GetString(38);
						retOne.HatuSyori2Bamei = dr.GetString(39);
						// The three SaikinJyusyo groups take nine columns each, starting at
						// ordinals 40, 49 and 58. Group k therefore starts at 40 + (k-1)*9, ending
						// with column 66.
						retOne.SaikinJyusyo1SaikinJyusyoid = dr.GetString(40);
						retOne.SaikinJyusyo1Hondai = dr.GetString(41);
						retOne.SaikinJyusyo1Ryakusyo10 = dr.GetString(42);
						retOne.SaikinJyusyo1Ryakusyo6 = dr.GetString(43);
						retOne.SaikinJyusyo1Ryakusyo3 = dr.GetString(44);
						retOne.SaikinJyusyo1GradeCD = dr.GetString(45);
						retOne.SaikinJyusyo1SyussoTosu = dr.GetString(46);
						retOne.SaikinJyusyo1KettoNum = dr.GetString(47);
						retOne.SaikinJyusyo1Bamei = dr.GetString(48);
						retOne.SaikinJyusyo2SaikinJyusyoid = dr.GetString(49);
						retOne.SaikinJyusyo2Hondai = dr.GetString(50);
						retOne.SaikinJyusyo2Ryakusyo10 = dr.GetString(51);
						retOne.SaikinJyusyo2Ryakusyo6 = dr.GetString(52);
						retOne.SaikinJyusyo2Ryakusyo3 = dr.GetString(53);
						retOne.SaikinJyusyo2GradeCD = dr.GetString(54);
						retOne.SaikinJyusyo2SyussoTosu = dr.GetString(55);
						retOne.SaikinJyusyo2KettoNum = dr.GetString(56);
						retOne.SaikinJyusyo2Bamei = dr.GetString(57);
						retOne.SaikinJyusyo3SaikinJyusyoid = dr.GetString(58);
						retOne.SaikinJyusyo3Hondai = dr.GetString(59);
						retOne.SaikinJyusyo3Ryakusyo10 = dr.GetString(60);
						retOne.SaikinJyusyo3Ryakusyo6 = dr.GetString(61);
						retOne.SaikinJyusyo3Ryakusyo3 = dr.GetString(62);
						retOne.SaikinJyusyo3GradeCD = dr.GetString(63);
						retOne.SaikinJyusyo3SyussoTosu = dr.GetString(64);
						retOne.SaikinJyusyo3KettoNum = dr.GetString(65);
						retOne.SaikinJyusyo3Bamei = dr.GetString(66);

						retAry.Add(retOne);
					}
				}
				
				// When cnt is zero or negative, the window is empty and the method returns null
				// rather than an empty array. For example, cnt=0 and start=0 skips row 0 and
				// breaks on row 1. ToArray with a Type builds a KISYU[] and throws if any entry is
				// of another type.
				if(cnt > 0){
					ret = (ECore.Struct.KISYU[]) retAry.ToArray(typeof(ECore.Struct.KISYU));
				}else{
					ret = null;
				}
			}
			finally
			{
				//DataReaderクローズ
				if (dr != null)
				{
					// The reader is closed before its command is disposed. A reader left open on
					// `lcon` could keep the connection busy for the next command run on it.
					dr.Close();
				}
				//コマンド破棄
				if (cmd != null)
				{
					cmd.Dispose();
				}

				// Clearing the shared fields means a later call's finally block never closes or
				// disposes this call's objects. This matters if that call fails before assigning
				// new ones, for instance when CreateCommand throws.
				dr=null;
				cmd=null;
			}
			return ret;
		}
		/// <summary>
		/// Returns the KISYU_SEISEKI rows in the window [start, start + cnt) using the same
		/// counting, null-on-nonpositive-cnt and cleanup rules as SelectKISYU. Only the mapped
		/// struct and its 176 columns differ.
		/// </summary>
		public ECore.Struct.KISYU_SEISEKI[] SelectKISYU_SEISEKI(ref ECore.Struct.KISYU_SEISEKI param ,int start ,int cnt ,bool isAsc)
		{
			ECore.Struct.KISYU_SEISEKI[] ret = null;
			ECore.Struct.KISYU_SEISEKI retOne = new ECore.Struct.KISYU_SEISEKI();
			ArrayList retAry = null;
			int count = -1;
			try
			{
				//コマンド生成
				cmd = lcon.CreateCommand();
				
				cmd.CommandText = this.CreateSql(param,isAsc);
				
				//実行
				dr = cmd.ExecuteReader();

				retAry = new ArrayList();
				while(dr.Read())
				{
					count++;
					if(count >  start + cnt){
						break;
					}else if((count >= start) && (count <  start + cnt)){
						retOne = new ECore.Struct.KISYU_SEISEKI();
						// The first four columns (0 to 3) are read as key-like fields, followed by
						// four prize fields (4 to 7). The rest are 28 consecutive blocks of six
						// Chakukaisu columns: 8 + 28 * 6 = 176 columns, ordinals 0 to 175.
						retOne.MakeDate = dr.GetString(0);
						retOne.KisyuCode = dr.GetString(1);
						retOne.Num = dr.GetString(2);
						retOne.SetYear = dr.GetString(3);
						retOne.HonSyokinHeichi = dr.GetString(4);
						retOne.HonSyokinSyogai = dr.GetString(5);
						retOne.FukaSyokinHeichi = dr.GetString(6);
						retOne.FukaSyokinSyogai = dr.GetString(7);
						// The Heichi block occupies ordinals 8 to 13 and the Syogai block 14 to
						// 19. Within each block, suffixes 1 to 6 follow the column order.
						retOne.HeichiChakukaisu1 = dr.GetString(8);
						retOne.HeichiChakukaisu2 = dr.GetString(9);
						retOne.HeichiChakukaisu3 = dr.GetString(10);
						retOne.HeichiChakukaisu4 = dr.GetString(11);
						retOne.HeichiChakukaisu5 = dr.GetString(12);
						retOne.HeichiChakukaisu6 = dr.GetString(13);
						retOne.SyogaiChakukaisu1 = dr.GetString(14);
						retOne.SyogaiChakukaisu2 = dr.GetString(15);
						retOne.SyogaiChakukaisu3 = dr.GetString(16);
						retOne.SyogaiChakukaisu4 = dr.GetString(17);
						retOne.SyogaiChakukaisu5 = dr.GetString(18);
						retOne.SyogaiChakukaisu6 = dr.GetString(19);
						// Twenty Jyo blocks follow. JyoN's Chakukaisu1 sits at ordinal 20 +
						// (N-1)*6; for example, Jyo3 starts at 32 and Jyo20 at 134, ending at 139.
						retOne.Jyo1Chakukaisu1 = dr.GetString(20);
						retOne.Jyo1Chakukaisu2 = dr.GetString(21);
						retOne.Jyo1Chakukaisu3 = dr.GetString(22);
						retOne.Jyo1Chakukaisu4 = dr.GetString(23);
						retOne.Jyo1Chakukaisu5 = dr.GetString(24);
						retOne.Jyo1Chakukaisu6 = dr.GetString(25);
						retOne.Jyo2Chakukaisu1 = dr.GetString(26);
						retOne.Jyo2Chakukaisu2 = dr.GetString(27);
						retOne.Jyo2Chakukaisu3 = dr.GetString(28);
						retOne.Jyo2Chakukaisu4 = dr.GetString(29);
						retOne.Jyo2Chakukaisu5 = dr.GetString(30);
						retOne.Jyo2Chakukaisu6 = dr.GetString(31);
						retOne.Jyo3Chakukaisu1 = dr.GetString(32);
						retOne.Jyo3Chakukaisu2 = dr.GetString(33);
						retOne.Jyo3Chakukaisu3 = dr.GetString(34);
						retOne.Jyo3Chakukaisu4 = dr.GetString(35);
						retOne.Jyo3Chakukaisu5 = dr.GetString(36);
						retOne.Jyo3Chakukaisu6 = dr.GetString(37);
						retOne.Jyo4Chakukaisu1 = dr.GetString(38);
						retOne.Jyo4Chakukaisu2 = dr.GetString(39);
						retOne.Jyo4Chakukaisu3 = dr.GetString(40);
						retOne.Jyo4Chakukaisu4 = dr.GetString(41);
						retOne.Jyo4Chakukaisu5 = dr.GetString(42);
						retOne.Jyo4Chakukaisu6 = dr.GetString(43);
						retOne.Jyo5Chakukaisu1 = dr.GetString(44);
						retOne.Jyo5Chakukaisu2 = dr.GetString(45);
						retOne.Jyo5Chakukaisu3 = dr.GetString(46);
						retOne.Jyo5Chakukaisu4 = dr.GetString(47);
						retOne.Jyo5Chakukaisu5 = dr.GetString(48);
						retOne.Jyo5Chakukaisu6 = dr.GetString(49);
						retOne.Jyo6Chakukaisu1 = dr.GetString(50);
						retOne.Jyo6Chakukaisu2 = dr.GetString(51);
						retOne.Jyo6Chakukaisu3 = dr.GetString(52);
						retOne.Jyo6Chakukaisu4 = dr.GetString(53);
						retOne.Jyo6Chakukaisu5 = dr.GetString(54);
						retOne.Jyo6Chakukaisu6 = dr.GetString(55);
						retOne.Jyo7Chakukaisu1 = dr.GetString(56);
						retOne.Jyo7Chakukaisu2 = dr.GetString(57);
						retOne.Jyo7Chakukaisu3 = dr.GetString(58);
						retOne.Jyo7Chakukaisu4 = dr.GetString(59);
						retOne.Jyo7Chakukaisu5 = dr.GetString(60);
						retOne.Jyo7Chakukaisu6 = dr.GetString(61);
						retOne.Jyo8Chakukaisu1 = dr.GetString(62);
						retOne.Jyo8Chakukaisu2 = dr.GetString(63);
						retOne.Jyo8Chakukaisu3 = dr.GetString(64);
						retOne.Jyo8Chakukaisu4 = dr.GetString(65);
						retOne.Jyo8Chakukaisu5 = dr.GetString(66);
						retOne.Jyo8Chakukaisu6 = dr.GetString(67);
						retOne.Jyo9Chakukaisu1 = dr.GetString(68);
						retOne.Jyo9Chakukaisu2 = dr.GetString(69);
						retOne.Jyo9Chakukaisu3 = dr.GetString(70);
						retOne.Jyo9Chakukaisu4 = dr.GetString(71);
						retOne.Jyo9Chakukaisu5 = dr.GetString(72);
						retOne.Jyo9Chakukaisu6 = dr.GetString(73);
						retOne.Jyo10Chakukaisu1 = dr.GetString(74);
						retOne.Jyo10Chakukaisu2 = dr.GetString(75);
						retOne.Jyo10Chakukaisu3 = dr.GetString(76);
						retOne.Jyo10Chakukaisu4 = dr.GetString(77);
						retOne.Jyo10Chakukaisu5 = dr.GetString(78);
						retOne.Jyo10Chakukaisu6 = dr.GetString(79);
						retOne.Jyo11Chakukaisu1 = dr.GetString(80);
						retOne.Jyo11Chakukaisu2 = dr.GetString(81);
						retOne.Jyo11Chakukaisu3 = dr.GetString(82);
						retOne.Jyo11Chakukaisu4 = dr.GetString(83);
						retOne.Jyo11Chakukaisu5 = dr.GetString(84);
						retOne.Jyo11Chakukaisu6 = dr.GetString(85);
						retOne.Jyo12Chakukaisu1 = dr.GetString(86);
						retOne.Jyo12Chakukaisu2 = dr.GetString(87);
						retOne.Jyo12Chakukaisu3 = dr.GetString(88);
						retOne.Jyo12Chakukaisu4 = dr.GetString(89);
						retOne.Jyo12Chakukaisu5 = dr.GetString(90);
						retOne.Jyo12Chakukaisu6 = dr.GetString(91);
						retOne.Jyo13Chakukaisu1 = dr.GetString(92);
						retOne.Jyo13Chakukaisu2 = dr.GetString(93);
						retOne.Jyo13Chakukaisu3 = dr.GetString(94);
						retOne.Jyo13Chakukaisu4 = dr.GetString(95);
						retOne.Jyo13Chakukaisu5 = dr.GetString(96);
						retOne.Jyo13Chakukaisu6 = dr.GetString(97);
						retOne.Jyo14Chakukaisu1 = dr.GetString(98);
						retOne.Jyo14Chakukaisu2 = dr.GetString(99);
						retOne.Jyo14Chakukaisu3 = dr.GetString(100);
						retOne.Jyo14Chakukaisu4 = dr.GetString(101);
						retOne.Jyo14Chakukaisu5 = dr.GetString(102);
						retOne.Jyo14Chakukaisu6 = dr.GetString(103);
						retOne.Jyo15Chakukaisu1 = dr.GetString(104);
						retOne.Jyo15Chakukaisu2 = dr.GetString(105);
						retOne.Jyo15Chakukaisu3 = dr.GetString(106);
						retOne.Jyo15Chakukaisu4 = dr.GetString(107);
						retOne.Jyo15Chakukaisu5 = dr.GetString(108);
						retOne.Jyo15Chakukaisu6 = dr.GetString(109);
						retOne.Jyo16Chakukaisu1 = dr.GetString(110);
						retOne.Jyo16Chakukaisu2 = dr.GetString(111);
						retOne.Jyo16Chakukaisu3 = dr.GetString(112);
						retOne.Jyo16Chakukaisu4 = dr.GetString(113);
						retOne.Jyo16Chakukaisu5 = dr.GetString(114);
						retOne.Jyo16Chakukaisu6 = dr.GetString(115);
						retOne.Jyo17Chakukaisu1 = dr.GetString(116);
						retOne.Jyo17Chakukaisu2 = dr.GetString(117);
						retOne.Jyo17Chakukaisu3 = dr.GetString(118);
						retOne.Jyo17Chakukaisu4 = dr.GetString(119);
						retOne.Jyo17Chakukaisu5 = dr.GetString(120);
						retOne.Jyo17Chakukaisu6 = dr.GetString(121);
						retOne.Jyo18Chakukaisu1 = dr.GetString(122);
						retOne.Jyo18Chakukaisu2 = dr.GetString(123);
						retOne.Jyo18Chakukaisu3 = dr.GetString(124);
						retOne.Jyo18Chakukaisu4 = dr.GetString(125);
						retOne.Jyo18Chakukaisu5 = dr.GetString(126);
						retOne.Jyo18Chakukaisu6 = dr.GetString(127);
						retOne.Jyo19Chakukaisu1 = dr.GetString(128);
						retOne.Jyo19Chakukaisu2 = dr.GetString(129);
						retOne.Jyo19Chakukaisu3 = dr.GetString(130);
						retOne.Jyo19Chakukaisu4 = dr.GetString(131);
						retOne.Jyo19Chakukaisu5 = dr.GetString(132);
						retOne.Jyo19Chakukaisu6 = dr.GetString(133);
						retOne.Jyo20Chakukaisu1 = dr.GetString(134);
						retOne.Jyo20Chakukaisu2 = dr.GetString(135);
						retOne.Jyo20Chakukaisu3 = dr.GetString(136);
						retOne.Jyo20Chakukaisu4 = dr.GetString(137);
						retOne.Jyo20Chakukaisu5 = dr.GetString(138);
						retOne.Jyo20Chakukaisu6 = dr.GetString(139);
						// Six Kyori blocks fill ordinals 140 to 175. KyoriN's Chakukaisu1 is at
						// 140 + (N-1)*6, so Kyori6 starts at 170.
						retOne.Kyori1Chakukaisu1 = dr.GetString(140);
						retOne.Kyori1Chakukaisu2 = dr.GetString(141);
						retOne.Kyori1Chakukaisu3 = dr.GetString(142);
						retOne.Kyori1Chakukaisu4 = dr.GetString(143);
						retOne.Kyori1Chakukaisu5 = dr.GetString(144);
						retOne.Kyori1Chakukaisu6 = dr.GetString(145);
						retOne.Kyori2Chakukaisu1 = dr.GetString(146);
						retOne.Kyori2Chakukaisu2 = dr.GetString(147);
						retOne.Kyori2Chakukaisu3 = dr.GetString(148);
						retOne.Kyori2Chakukaisu4 = dr.GetString(149);
						retOne.Kyori2Chakukaisu5 = dr.GetString(150);
						retOne.Kyori2Chakukaisu6 = dr.GetString(151);
						retOne.Kyori3Chakukaisu1 = dr.GetString(152);
						retOne.Kyori3Chakukaisu2 = dr.GetString(153);
						retOne.Kyori3Chakukaisu3 = dr.GetString(154);
						retOne.Kyori3Chakukaisu4 = dr.GetString(155);
						retOne.Kyori3Chakukaisu5 = dr.GetString(156);
						retOne.Kyori3Chakukaisu6 = dr.GetString(157);
						retOne.Kyori4Chakukaisu1 = dr.GetString(158);
						retOne.Kyori4Chakukaisu2 = dr.GetString(159);
						retOne.Kyori4Chakukaisu3 = dr.GetString(160);
						retOne.Kyori4Chakukaisu4 = dr.GetString(161);
						retOne.Kyori4Chakukaisu5 = dr.GetString(162);
						retOne.Kyori4Chakukaisu6 = dr.GetString(163);
						retOne.Kyori5Chakukaisu1 = dr.GetString(164);
						retOne.Kyori5Chakukaisu2 = dr.GetString(165);
						retOne.Kyori5Chakukaisu3 = dr.GetString(166);
						retOne.Kyori5Chakukaisu4 = dr.GetString(167);
						retOne.Kyori5Chakukaisu5 = dr.GetString(168);
						retOne.Kyori5Chakukaisu6 = dr.GetString(169);
						retOne.Kyori6Chakukaisu1 = dr.GetString(170);
						retOne.Kyori6Chakukaisu2 = dr.GetString(171);
						retOne.Kyori6Chakukaisu3 = dr.GetString(172);
						retOne.Kyori6Chakukaisu4 = dr.GetString(173);
						retOne.Kyori6Chakukaisu5 = dr.GetString(174);
						retOne.Kyori6Chakukaisu6 = dr.GetString(175);

						retAry.Add(retOne);
					}
				}
				
				// An empty window yields an empty KISYU_SEISEKI[] only when cnt is positive;
				// otherwise the result is null.
				if(cnt > 0){
					ret = (ECore.Struct.KISYU_SEISEKI[]) retAry.ToArray(typeof(ECore.Struct.KISYU_SEISEKI));
				}else{
					ret = null;
				}
			}
			finally
			{
				//DataReaderクローズ
				if (dr != null)
				{
					dr.Close();
				}
				//コマンド破棄
				if (cmd != null)
				{
					cmd.Dispose();
				}

				dr=null;
				cmd=null;
			}
			return ret;
		}
		/// <summary>
		/// Returns the CHOKYO rows in the window [start, start + cnt), following the same paging,
		/// result and cleanup rules as the other two methods. It reads 42 columns per row.
		/// </summary>
		public ECore.Struct.CHOKYO[] SelectCHOKYO(ref ECore.Struct.CHOKYO param ,int start ,int cnt ,bool isAsc)
		{
			ECore.Struct.CHOKYO[] ret = null;
			ECore.Struct.CHOKYO retOne = new ECore.Struct.CHOKYO();
			ArrayList retAry = null;
			int count = -1;
			try
			{
				//コマンド生成
				cmd = lcon.CreateCommand();
				
				cmd.CommandText = this.CreateSql(param,isAsc);
				
				//実行
				dr = cmd.ExecuteReader();

				retAry = new ArrayList();
				while(dr.Read())
				{
					count++;
					if(count >  start + cnt){
						break;
					}else if((count >= start) && (count <  start + cnt)){
						retOne = new ECore.Struct.CHOKYO();
						// Ordinals 0 to 14 hold the record's single-value fields. Their order
						// differs from KISYU's: here ChokyosiCode is column 3 and there is no
						// Reserved column, so the two mappings cannot be swapped.
						retOne.RecordSpec = dr.GetString(0);
						retOne.DataKubun = dr.GetString(1);
						retOne.MakeDate = dr.GetString(2);
						retOne.ChokyosiCode = dr.GetString(3);
						retOne.DelKubun = dr.GetString(4);
						retOne.IssueDate = dr.GetString(5);
						retOne.DelDate = dr.GetString(6);
						retOne.BirthDate = dr.GetString(7);
						retOne.ChokyosiName = dr.GetString(8);
						retOne.ChokyosiNameKana = dr.GetString(9);
						retOne.ChokyosiRyakusyo = dr.GetString(10);
						retOne.ChokyosiNameEng = dr.GetString(11);
						retOne.SexCD = dr.GetString(12);
						retOne.TozaiCD = dr.GetString(13);
						retOne.Syotai = dr.GetString(14);
						// The three SaikinJyusyo groups use the same nine-field layout as in
						// KISYU, but start at ordinals 15, 24 and 33 instead of 40, 49 and 58.
						retOne.SaikinJyusyo1SaikinJyusyoid = dr.GetString(15);
						retOne.SaikinJyusyo1Hondai = dr.GetString(16);
						retOne.SaikinJyusyo1Ryakusyo10 = dr.GetString(17);
						retOne.SaikinJyusyo1Ryakusyo6 = dr.GetString(18);
						retOne.SaikinJyusyo1Ryakusyo3 = dr.GetString(19);
						retOne.SaikinJyusyo1GradeCD = dr.GetString(20);
						retOne.SaikinJyusyo1SyussoTosu = dr.GetString(21);
						retOne.SaikinJyusyo1KettoNum = dr.GetString(22);
						retOne.SaikinJyusyo1Bamei = dr.GetString(23);
						retOne.SaikinJyusyo2SaikinJyusyoid = dr.GetString(24);
						retOne.SaikinJyusyo2Hondai = dr.GetString(25);
						retOne.SaikinJyusyo2Ryakusyo10 = dr.GetString(26);
						retOne.SaikinJyusyo2Ryakusyo6 = dr.GetString(27);
						retOne.SaikinJyusyo2Ryakusyo3 = dr.GetString(28);
						retOne.SaikinJyusyo2GradeCD = dr.GetString(29);
						retOne.SaikinJyusyo2SyussoTosu = dr.GetString(30);
						retOne.SaikinJyusyo2KettoNum = dr.GetString(31);
						retOne.SaikinJyusyo2Bamei = dr.GetString(32);
						retOne.SaikinJyusyo3SaikinJyusyoid = dr.GetString(33);
						retOne.SaikinJyusyo3Hondai = dr.GetString(34);
						retOne.SaikinJyusyo3Ryakusyo10 = dr.GetString(35);
						retOne.SaikinJyusyo3Ryakusyo6 = dr.GetString(36);
						retOne.SaikinJyusyo3Ryakusyo3 = dr.GetString(37);
						retOne.SaikinJyusyo3GradeCD = dr.GetString(38);
						retOne.SaikinJyusyo3SyussoTosu = dr.GetString(39);
						retOne.SaikinJyusyo3KettoNum = dr.GetString(40);
						retOne.SaikinJyusyo3Bamei = dr.GetString(41);

						retAry.Add(retOne);
					}
				}
				
				// Returns null for a cnt of zero or less, and otherwise a CHOKYO[] that may be
				// empty if start lies past the last row.
				if(cnt > 0){
					ret = (ECore.Struct.CHOKYO[]) retAry.ToArray(typeof(ECore.Struct.CHOKYO));
				}else{
					ret = null;
				}
			}
			finally
			{
				//DataReaderクローズ
				if (dr != null)
				{
					dr.Close();
				}
				//コマンド破棄
				if (cmd != null)
				{
					// Disposal follows the reader's close, and both fields are then cleared so the
					// next select on this instance starts with no leftover command or reader.
					cmd.Dispose();
				}

				dr=null;
				cmd=null;
			}
			return ret;
		}
	}
}
