/*
 * Reads paged rows from seven tables into arrays of ECore.Struct objects, with one Select method
 * per struct type. Each method takes its command text from CreateSql for the given filter struct
 * and sort direction, runs it on lcon and walks the reader. It keeps only the rows whose 0-based
 * position falls in the half-open range [start, start + cnt). Columns are copied by ordinal with
 * GetString, so the column order of the generated SQL must match each mapping block exactly. The
 * command and reader sit in the instance fields cmd and dr, which every method sets on entry and
 * clears in its finally block, so an instance can run only one Select at a time.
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
		/// Returns the rows at positions start to start + cnt - 1 of the query built from param and
		/// isAsc, or null when cnt is zero or negative. This method never assigns param itself; it
		/// only hands it to CreateSql. Any exception from the command or the reader propagates
		/// after the finally block has released cmd and dr.
		/// </summary>
		public CHOKYO_SEISEKI[] SelectCHOKYO_SEISEKI(ref CHOKYO_SEISEKI param, int start, int cnt, bool isAsc)
		{
			CHOKYO_SEISEKI[] rev = null;
			CHOKYO_SEISEKI work = new CHOKYO_SEISEKI();
			ArrayList result = null;
			// Starts at -1 so the first Read raises it to 0, making counter the 0-based position
			// of the current row in the result set.
			int counter = -1;

			try 
			{
				// ƒRƒ}ƒ“ƒhì¬
				this.cmd = this.lcon.CreateCommand();

                // The filter and the sort order come entirely from CreateSql. The GetString
                // ordinals below assume its SELECT list has the columns in exactly the order
                // mapped here, ordinals 0 to 175.
                this.cmd.CommandText = CreateSql(param, isAsc);
				// Kept in the dr field rather than a local so the finally block can close it even
				// if reading fails part way.
				this.dr = this.cmd.ExecuteReader();

                result = new ArrayList();
                // “Ç‚Ýž‚Ý
                while (this.dr.Read())
                {
                    counter++;
                    // Stops reading once counter passes start + cnt. With start = 10 and cnt = 5,
                    // rows 10 to 14 are kept, row 15 is read but skipped by the check below, and
                    // the loop exits on row 16. In the default unchecked context, a start + cnt
                    // that overflows to a negative value makes this true on row 0, so nothing is
                    // kept.
                    if (counter > start + cnt)
                    {
                        break;
                    }

                    // The window is half-open: start is included and start + cnt is not. A
                    // negative start admits every row from 0 up to start + cnt - 1, and a cnt of
                    // zero or less admits none.
                    if (counter >= start && counter < start + cnt)
                    {
                        // A fresh object is made for each kept row, so the ArrayList entries never
                        // share one object.
                        work = new CHOKYO_SEISEKI();
                        // The mapping is purely positional. The 8 leading fields sit at ordinals 0
                        // to 7, then 28 groups of six counts (Heichi, Syogai, Jyo1 to Jyo20,
                        // Kyori1 to Kyori6) fill ordinals 8 to 175. Inserting or reordering a
                        // column in the SQL shifts every ordinal after it.
                        work.MakeDate = this.dr.GetString(0); //1—ñ
                        work.ChokyosiCode = this.dr.GetString(1);//2—ñ
                        work.Num = this.dr.GetString(2); //3—ñ
                        work.SetYear = this.dr.GetString(3);//4—ñ
                        work.HonSyokinHeichi = this.dr.GetString(4);//5—ñ
                        work.HonSyokinSyogai = this.dr.GetString(5);//6—ñ
                        work.FukaSyokinHeichi = this.dr.GetString(6);//7—ñ
                        work.FukaSyokinSyogai = this.dr.GetString(7);//8—ñ
                        work.HeichiChakukaisu1 = this.dr.GetString(8);//9—ñ
                        work.HeichiChakukaisu2 = this.dr.GetString(9);//10—ñ
                        work.HeichiChakukaisu3 = this.dr.GetString(10);//11—ñ
                        work.HeichiChakukaisu4 = this.dr.GetString(11);//12—ñ
                        work.HeichiChakukaisu5 = this.dr.GetString(12);//13—ñ
                        work.HeichiChakukaisu6 = this.dr.GetString(13);//14—ñ
                        // The Syogai counts follow the Heichi counts directly, at ordinals 14 to
                        // 19.
                        work.SyogaiChakukaisu1 = this.dr.GetString(14);//15—ñ
                        work.SyogaiChakukaisu2 = this.dr.GetString(15);//16—ñ
                        work.SyogaiChakukaisu3 = this.dr.GetString(16);//17—ñ
                        work.SyogaiChakukaisu4 = this.dr.GetString(17);//18—ñ
                        work.SyogaiChakukaisu5 = this.dr.GetString(18);//19—ñ
                        work.SyogaiChakukaisu6 = this.dr.GetString(19);//20—ñ
                        // Jyo n, count k sits at ordinal 20 + 6 × (n − 1) + (k − 1). For
                        // Jyo3Chakukaisu1 that is 20 + 12 + 0 = 32.
                        work.Jyo1Chakukaisu1 = this.dr.GetString(20);//21—ñ
                        work.Jyo1Chakukaisu2 = this.dr.GetString(21);//22—ñ
                        work.Jyo1Chakukaisu3 = this.dr.GetString(22);//23—ñ
                        work.Jyo1Chakukaisu4 = this.dr.GetString(23);//24—ñ
                        work.Jyo1Chakukaisu5 = this.dr.GetString(24);//25—ñ
                        work.Jyo1Chakukaisu6 = this.dr.GetString(25);//26—ñ
                        work.Jyo2Chakukaisu1 = this.dr.GetString(26);//27—ñ
                        work.Jyo2Chakukaisu2 = this.dr.GetString(27);//28—ñ
                        work.Jyo2Chakukaisu3 = this.dr.GetString(28);//29—ñ
                        work.Jyo2Chakukaisu4 = this.dr.GetString(29);//30—ñ
                        work.Jyo2Chakukaisu5 = this.dr.GetString(30);//31—ñ
                        work.Jyo2Chakukaisu6 = this.dr.GetString(31);//32—ñ
                        work.Jyo3Chakukaisu1 = this.dr.GetString(32);//33—ñ
                        work.Jyo3Chakukaisu2 = this.dr.GetString(33);//34—ñ
                        work.Jyo3Chakukaisu3 = this.dr.GetString(34);//35—ñ
                        work.Jyo3Chakukaisu4 = this.dr.GetString(35);//36—ñ
                        work.Jyo3Chakukaisu5 = this.dr.GetString(36);//37—ñ
                        work.Jyo3Chakukaisu6 = this.dr.GetString(37);//38—ñ
                        work.Jyo4Chakukaisu1 = this.dr.GetString(38);//39—ñ
                        work.Jyo4Chakukaisu2 = this.dr.GetString(39);//40—ñ
                        work.Jyo4Chakukaisu3 = this.dr.GetString(40);//41—ñ
                        work.Jyo4Chakukaisu4 = this.dr.GetString(41);//42—ñ
                        work.Jyo4Chakukaisu5 = this.dr.GetString(42);//43—ñ
                        work.Jyo4Chakukaisu6 = this.dr.GetString(43);//44—ñ
                        work.Jyo5Chakukaisu1 = this.dr.GetString(44);//45—ñ
                        work.Jyo5Chakukaisu2 = this.dr.GetString(45);//46—ñ
                        work.Jyo5Chakukaisu3 = this.dr.GetString(46);//47—ñ
                        work.Jyo5Chakukaisu4 = this.dr.GetString(47);//48—ñ
                        work.Jyo5Chakukaisu5 = this.dr.GetString(48);//49—ñ
                        work.Jyo5Chakukaisu6 = this.dr.GetString(49);//50—ñ
                        work.Jyo6Chakukaisu1 = this.dr.GetString(50);//51—ñ
                        work.Jyo6Chakukaisu2 = this.dr.GetString(51);//52—ñ
                        work.Jyo6Chakukaisu3 = this.dr.GetString(52);//53—ñ
                        work.Jyo6Chakukaisu4 = this.dr.GetString(53);//54—ñ
                        work.Jyo6Chakukaisu5 = this.dr.GetString(54);//55—ñ
                        work.Jyo6Chakukaisu6 = this.dr.GetString(55);//56—ñ
                        work.Jyo7Chakukaisu1 = this.dr.GetString(56);//57—ñ
                        work.Jyo7Chakukaisu2 = this.dr.GetString(57);//58—ñ
                        work.Jyo7Chakukaisu3 = this.dr.GetString(58);//59—ñ
                        work.Jyo7Chakukaisu4 = this.dr.GetString(59);//60—ñ
                        work.Jyo7Chakukaisu5 = this.dr.GetString(60);//61—ñ
                        work.Jyo7Chakukaisu6 = this.dr.GetString(61);//62—ñ
                        work.Jyo8Chakukaisu1 = this.dr.GetString(62);//63—ñ
                        work.Jyo8Chakukaisu2 = this.dr.GetString(63);//64—ñ
                        work.Jyo8Chakukaisu3 = this.dr.GetString(64);//65—ñ
                        work.Jyo8Chakukaisu4 = this.dr.GetString(65);//66—ñ
                        work.Jyo8Chakukaisu5 = this.dr.GetString(66);//67—ñ
                        work.Jyo8Chakukaisu6 = this.dr.GetString(67);//68—ñ
                        work.Jyo9Chakukaisu1 = this.dr.GetString(68);//69—ñ
                        work.Jyo9Chakukaisu2 = this.dr.GetString(69);//70—ñ
                        work.Jyo9Chakukaisu3 = this.dr.GetString(70);//71—ñ
                        work.Jyo9Chakukaisu4 = this.dr.GetString(71);//72—ñ
                        work.Jyo9Chakukaisu5 = this.dr.GetString(72);//73—ñ
                        work.Jyo9Chakukaisu6 = this.dr.GetString(73);//74—ñ
                        work.Jyo10Chakukaisu1 = this.dr.GetString(74);//75—ñ
                        work.Jyo10Chakukaisu2 = this.dr.GetString(75);//76—ñ
                        work.Jyo10Chakukaisu3 = this.dr.GetString(76);//77—ñ
                        work.Jyo10Chakukaisu4 = this.dr.GetString(77);//78—ñ
                        work.Jyo10Chakukaisu5 = this.dr.GetString(78);//79—ñ
                        work.Jyo10Chakukaisu6 = this.dr.GetString(79);//80—ñ
                        work.Jyo11Chakukaisu1 = this.dr.GetString(80);//81—ñ
                        work.Jyo11Chakukaisu2 = this.dr.GetString(81);//82—ñ
                        work.Jyo11Chakukaisu3 = this.dr.GetString(82);//83—ñ
                        work.Jyo11Chakukaisu4 = this.dr.GetString(83);//84—ñ
                        work.Jyo11Chakukaisu5 = this.dr.GetString(84);//85—ñ
                        work.Jyo11Chakukaisu6 = this.dr.GetString(85);//86—ñ
                        work.Jyo12Chakukaisu1 = this.dr.GetString(86);//87—ñ
                        work.Jyo12Chakukaisu2 = this.dr.GetString(87);//88—ñ
                        work.Jyo12Chakukaisu3 = this.dr.GetString(88);//89—ñ
                        work.Jyo12Chakukaisu4 = this.dr.GetString(89);//90—ñ
                        work.Jyo12Chakukaisu5 = this.dr.GetString(90);//91—ñ
                        work.Jyo12Chakukaisu6 = this.dr.GetString(91);//92—ñ
                        work.Jyo13Chakukaisu1 = this.dr.GetString(92);//93—ñ
                        work.Jyo13Chakukaisu2 = this.dr.GetString(93);//94—ñ
                        work.Jyo13Chakukaisu3 = this.dr.GetString(94);//95—ñ
                        work.Jyo13Chakukaisu4 = this.dr.GetString(95);//96—ñ
                        work.Jyo13Chakukaisu5 = this.dr.GetString(96);//97—ñ
                        work.Jyo13Chakukaisu6 = this.dr.GetString(97);//98—ñ
                        work.Jyo14Chakukaisu1 = this.dr.GetString(98);//99—ñ
                        work.Jyo14Chakukaisu2 = this.dr.GetString(99);//100—ñ
                        work.Jyo14Chakukaisu3 = this.dr.GetString(100);//101—ñ
                        work.Jyo14Chakukaisu4 = this.dr.GetString(101);//102—ñ
                        work.Jyo14Chakukaisu5 = this.dr.GetString(102);//103—ñ
                        work.Jyo14Chakukaisu6 = this.dr.GetString(103);//104—ñ
                        work.Jyo15Chakukaisu1 = this.dr.GetString(104);//105—ñ
                        work.Jyo15Chakukaisu2 = this.dr.GetString(105);//106—ñ
                        work.Jyo15Chakukaisu3 = this.dr.GetString(106);//107—ñ
                        work.Jyo15Chakukaisu4 = this.dr.GetString(107);//108—ñ
                        work.Jyo15Chakukaisu5 = this.dr.GetString(108);//109—ñ
                        work.Jyo15Chakukaisu6 = this.dr.GetString(109);//110—ñ
                        work.Jyo16Chakukaisu1 = this.dr.GetString(110);//111—ñ
                        work.Jyo16Chakukaisu2 = this.dr.GetString(111);//112—ñ
                        work.Jyo16Chakukaisu3 = this.dr.GetString(112);//113—ñ
                        work.Jyo16Chakukaisu4 = this.dr.GetString(113);//114—ñ
                        work.Jyo16Chakukaisu5 = this.dr.GetString(114);//115—ñ
                        work.Jyo16Chakukaisu6 = this.dr.GetString(115);//116—ñ
                        work.Jyo17Chakukaisu1 = this.dr.GetString(116);//117—ñ
                        work.Jyo17Chakukaisu2 = this.dr.GetString(117);//118—ñ
                        work.Jyo17Chakukaisu3 = this.dr.GetString(118);//119—ñ
                        work.Jyo17Chakukaisu4 = this.dr.GetString(119);//120—ñ
                        work.Jyo17Chakukaisu5 = this.dr.GetString(120);//121—ñ
                        work.Jyo17Chakukaisu6 = this.dr.GetString(121);//122—ñ
                        work.Jyo18Chakukaisu1 = this.dr.GetString(122);//123—ñ
                        work.Jyo18Chakukaisu2 = this.dr.GetString(123);//124—ñ
                        work.Jyo18Chakukaisu3 = this.dr.GetString(124);//125—ñ
                        work.Jyo18Chakukaisu4 = this.dr.GetString(125);//126—ñ
                        work.Jyo18Chakukaisu5 = this.dr.GetString(126);//127—ñ
                        work.Jyo18Chakukaisu6 = this.dr.GetString(127);//128—ñ
                        work.Jyo19Chakukaisu1 = this.dr.GetString(128);//129—ñ
                        work.Jyo19Chakukaisu2 = this.dr.GetString(129);//130—ñ
                        work.Jyo19Chakukaisu3 = this.dr.GetString(130);//131—ñ
                        work.Jyo19Chakukaisu4 = this.dr.GetString(131);//132—ñ
                        work.Jyo19Chakukaisu5 = this.dr.GetString(132);//133—ñ
                        work.Jyo19Chakukaisu6 = this.dr.GetString(133);//134—ñ
                        work.Jyo20Chakukaisu1 = this.dr.GetString(134);//135—ñ
                        work.Jyo20Chakukaisu2 = this.dr.GetString(135);//136—ñ
                        work.Jyo20Chakukaisu3 = this.dr.GetString(136);//137—ñ
                        work.Jyo20Chakukaisu4 = this.dr.GetString(137);//138—ñ
                        work.Jyo20Chakukaisu5 = this.dr.GetString(138);//139—ñ
                        work.Jyo20Chakukaisu6 = this.dr.GetString(139);//140—ñ
                        // The Kyori groups start right after the last Jyo group, which ends at
                        // 139. Kyori n, count k is at 140 + 6 × (n − 1) + (k − 1), so
                        // Kyori4Chakukaisu1 is at 140 + 18 = 158 and Kyori6Chakukaisu6 ends the
                        // row at 175.
                        work.Kyori1Chakukaisu1 = this.dr.GetString(140);//141—ñ
                        work.Kyori1Chakukaisu2 = this.dr.GetString(141);//142—ñ
                        work.Kyori1Chakukaisu3 = this.dr.GetString(142);//143—ñ
                        work.Kyori1Chakukaisu4 = this.dr.GetString(143);//144—ñ
                        work.Kyori1Chakukaisu5 = this.dr.GetString(144);//145—ñ
                        work.Kyori1Chakukaisu6 = this.dr.GetString(145);//146—ñ
                        work.Kyori2Chakukaisu1 = this.dr.GetString(146);//147—ñ
                        work.Kyori2Chakukaisu2 = this.dr.GetString(147);//148—ñ
                        work.Kyori2Chakukaisu3 = this.dr.GetString(148);//149—ñ
                        work.Kyori2Chakukaisu4 = this.dr.GetString(149);//150—ñ
                        work.Kyori2Chakukaisu5 = this.dr.GetString(150);//151—ñ
                        work.Kyori2Chakukaisu6 = this.dr.GetString(151);//152—ñ
                        work.Kyori3Chakukaisu1 = this.dr.GetString(152);//153—ñ
                        work.Kyori3Chakukaisu2 = this.dr.GetString(153);//154—ñ
                        work.Kyori3Chakukaisu3 = this.dr.GetString(154);//155—ñ
                        work.Kyori3Chakukaisu4 = this.dr.GetString(155);//156—ñ
                        work.Kyori3Chakukaisu5 = this.dr.GetString(156);//157—ñ
                        work.Kyori3Chakukaisu6 = this.dr.GetString(157);//158—ñ
                        work.Kyori4Chakukaisu1 = this.dr.GetString(158);//159—ñ
                        work.Kyori4Chakukaisu2 = this.dr.GetString(159);//160—ñ
                        work.Kyori4Chakukaisu3 = this.dr.GetString(160);//161—ñ
                        work.Kyori4Chakukaisu4 = this.dr.GetString(161);//162—ñ
                        work.Kyori4Chakukaisu5 = this.dr.GetString(162);//163—ñ
                        work.Kyori4Chakukaisu6 = this.dr.GetString(163);//164—ñ
                        work.Kyori5Chakukaisu1 = this.dr.GetString(164);//165—ñ
                        work.Kyori5Chakukaisu2 = this.dr.GetString(165);//166—ñ
                        work.Kyori5Chakukaisu3 = this.dr.GetString(166);//167—ñ
                        work.Kyori5Chakukaisu4 = this.dr.GetString(167);//168—ñ
                        work.Kyori5Chakukaisu5 = this.dr.GetString(168);//169—ñ
                        work.Kyori5Chakukaisu6 = this.dr.GetString(169);//170—ñ
                        work.Kyori6Chakukaisu1 = this.dr.GetString(170);//171—ñ
                        work.Kyori6Chakukaisu2 = this.dr.GetString(171);//172—ñ
                        work.Kyori6Chakukaisu3 = this.dr.GetString(172);//173—ñ
                        work.Kyori6Chakukaisu4 = this.dr.GetString(173);//174—ñ
                        work.Kyori6Chakukaisu5 = this.dr.GetString(174);//175—ñ
                        work.Kyori6Chakukaisu6 = this.dr.GetString(175);//176—ñ
				
                        // Only rows inside the window are added, so result never holds more than
                        // cnt entries.
                        result.Add(work);
                    }
                }
                
				// cnt is checked only after reading. A cnt of zero or less yields null, while a
				// positive cnt with no rows in the window yields an empty array, so callers must
				// handle both.
				if (cnt > 0)
				{
					// ArrayList.ToArray with an element type builds an array of that type, but it
					// is returned as Array, hence the cast.
					rev = (CHOKYO_SEISEKI[])result.ToArray(typeof(CHOKYO_SEISEKI));
				}
				else
				{
					rev = null;
				}
			}
			finally 
			{
				// Runs on success and on exceptions alike. The reader is closed before its command
				// is disposed, and each field is null-checked because an exception may have left
				// it unset.
				if (this.dr != null)
				{
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					// ƒRƒ}ƒ“ƒh”jŠü
					this.cmd.Dispose();
				}

				// Clears the shared fields so that the next Select method, which reuses them,
				// starts from null.
				this.dr = null;
				this.cmd = null;

			}
			// rev is null when cnt is zero or less; otherwise it holds at most cnt items, in the
			// order the query returned them.
			return rev;
		}


		/// <summary>
		/// Uses the same paging, cleanup and null-versus-empty result rules as
		/// SelectCHOKYO_SEISEKI, mapping 27 columns per row into a SEISAN.
		/// </summary>
		public SEISAN[] SelectSEISAN(ref SEISAN param, int start, int cnt, bool isAsc)
		{
			SEISAN[] rev = null;
			SEISAN work = new SEISAN();
			ArrayList result = null;
			int counter = -1;

			try 
			{
				// ƒRƒ}ƒ“ƒhì¬
				this.cmd = this.lcon.CreateCommand();

				this.cmd.CommandText = CreateSql(param, isAsc);
				this.dr = this.cmd.ExecuteReader();

				result = new ArrayList();
				// “Ç‚Ýž‚Ý
				while (this.dr.Read())
				{
					counter++;
					// Exits after reading the row at position start + cnt + 1. With start = 0 and
					// cnt = 20, that is the 22nd row.
					if (counter > start + cnt)
					{
						break;
					}

					if (counter >= start && counter < start + cnt)
					{
						work = new SEISAN();
						// Ordinals 0 to 8 hold the identifying fields. A block of nine values
						// (SetYear, HonSyokinTotal, FukaSyokin and six ChakuKaisu counts) then
						// appears twice: with the H_ prefix at 9 to 17 and with the R_ prefix at
						// 18 to 26.
						work.RecordSpec = this.dr.GetString(0);
						work.DataKubun = this.dr.GetString(1);
						work.MakeDate = this.dr.GetString(2);
						work.BreederCode = this.dr.GetString(3);
						work.BreederName_Co = this.dr.GetString(4);
						work.BreederName = this.dr.GetString(5);
						work.BreederNameKana = this.dr.GetString(6);
						work.BreederNameEng = this.dr.GetString(7);
						work.Address = this.dr.GetString(8);
						work.H_SetYear = this.dr.GetString(9);
						work.H_HonSyokinTotal = this.dr.GetString(10);
						work.H_FukaSyokin = this.dr.GetString(11);
						work.H_ChakuKaisu1 = this.dr.GetString(12);
						work.H_ChakuKaisu2 = this.dr.GetString(13);
						work.H_ChakuKaisu3 = this.dr.GetString(14);
						work.H_ChakuKaisu4 = this.dr.GetString(15);
						work.H_ChakuKaisu5 = this.dr.GetString(16);
						work.H_ChakuKaisu6 = this.dr.GetString(17);
						// Each R_ field is exactly nine ordinals after its H_ counterpart; for
						// example, H_ChakuKaisu1 is at 12 and R_ChakuKaisu1 is at 21.
						work.R_SetYear = this.dr.GetString(18);
						work.R_HonSyokinTotal = this.dr.GetString(19);
						work.R_FukaSyokin = this.dr.GetString(20);
						work.R_ChakuKaisu1 = this.dr.GetString(21);
						work.R_ChakuKaisu2 = this.dr.GetString(22);
						work.R_ChakuKaisu3 = this.dr.GetString(23);
						work.R_ChakuKaisu4 = this.dr.GetString(24);
						work.R_ChakuKaisu5 = this.dr.GetString(25);
						work.R_ChakuKaisu6 = this.dr.GetString(26);
				
						result.Add(work);
					}
				}
                
				// Returns null for a cnt of zero or less, even when the query returned rows.
				if (cnt > 0)
				{
					rev = (SEISAN[])result.ToArray(typeof(SEISAN));
				}
				else
				{
					rev = null;
				}
			}
			finally 
			{
				// Releases the reader, then the command, whether or not the mapping above threw.
				if (this.dr != null)
				{
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					// ƒRƒ}ƒ“ƒh”jŠü
					this.cmd.Dispose();
				}

				this.dr = null;
				this.cmd = null;

			}
			return rev;
		}


		/// <summary>
		/// Follows the same pattern as SelectSEISAN. Its 27 columns share SEISAN's layout, except
		/// that ordinals 3 to 8 carry the Banusi fields, with Fukusyoku at 8 where SEISAN has
		/// Address.
		/// </summary>
		public BANUSI[] SelectBANUSI(ref BANUSI param, int start, int cnt, bool isAsc)
		{
			BANUSI[] rev = null;
			BANUSI work = new BANUSI();
			ArrayList result = null;
			int counter = -1;

			try 
			{
				// ƒRƒ}ƒ“ƒhì¬
				this.cmd = this.lcon.CreateCommand();

				this.cmd.CommandText = CreateSql(param, isAsc);
				this.dr = this.cmd.ExecuteReader();

				result = new ArrayList();
				// “Ç‚Ýž‚Ý
				while (this.dr.Read())
				{
					counter++;
					if (counter > start + cnt)
					{
						break;
					}

					// Rows before start are read and discarded one by one, so a large start still
					// costs a pass over every earlier row.
					if (counter >= start && counter < start + cnt)
					{
						work = new BANUSI();
						work.RecordSpec = this.dr.GetString(0);
						work.DataKubun = this.dr.GetString(1);
						work.MakeDate = this.dr.GetString(2);
						work.BanusiCode = this.dr.GetString(3);
						work.BanusiName_Co = this.dr.GetString(4);
						work.BanusiName = this.dr.GetString(5);
						work.BanusiNameKana = this.dr.GetString(6);
						work.BanusiNameEng = this.dr.GetString(7);
						work.Fukusyoku = this.dr.GetString(8);
						// The H_ block is at 9 to 17 and the R_ block at 18 to 26, with the same
						// nine-ordinal offset as in SelectSEISAN.
						work.H_SetYear = this.dr.GetString(9);
						work.H_HonSyokinTotal = this.dr.GetString(10);
						work.H_FukaSyokin = this.dr.GetString(11);
						work.H_ChakuKaisu1 = this.dr.GetString(12);
						work.H_ChakuKaisu2 = this.dr.GetString(13);
						work.H_ChakuKaisu3 = this.dr.GetString(14);
						work.H_ChakuKaisu4 = this.dr.GetString(15);
						work.H_ChakuKaisu5 = this.dr.GetString(16);
						work.H_ChakuKaisu6 = this.dr.GetString(17);
						work.R_SetYear = this.dr.GetString(18);
						work.R_HonSyokinTotal = this.dr.GetString(19);
						work.R_FukaSyokin = this.dr.GetString(20);
						work.R_ChakuKaisu1 = this.dr.GetString(21);
						work.R_ChakuKaisu2 = this.dr.GetString(22);
						work.R_ChakuKaisu3 = this.dr.GetString(23);
						work.R_ChakuKaisu4 = this.dr.GetString(24);
						work.R_ChakuKaisu5 = this.dr.GetString(25);
						work.R_ChakuKaisu6 = this.dr.GetString(26);
				
						result.Add(work);
					}
				}
                
				// An empty window with a positive cnt still produces a zero-length array here, not
				// null.
				if (cnt > 0)
				{
					rev = (BANUSI[])result.ToArray(typeof(BANUSI));
				}
				else
				{
					rev = null;
				}
			}
			finally 
			{
				// The reader and command are released and the fields cleared exactly as in the
				// other Select methods.
				if (this.dr != null)
				{
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					// ƒRƒ}ƒ“ƒh”jŠü
					this.cmd.Dispose();
				}

				this.dr = null;
				this.cmd = null;

			}
			return rev;
		}


		/// <summary>
		/// Pages HANSYOKU rows of 19 columns each, with the shared window, result and cleanup
		/// rules.
		/// </summary>
		public HANSYOKU[] SelectHANSYOKU(ref HANSYOKU param, int start, int cnt, bool isAsc)
		{
			HANSYOKU[] rev = null;
			HANSYOKU work = new HANSYOKU();
			ArrayList result = null;
			int counter = -1;

			try 
			{
				// ƒRƒ}ƒ“ƒhì¬
				this.cmd = this.lcon.CreateCommand();

				this.cmd.CommandText = CreateSql(param, isAsc);
				this.dr = this.cmd.ExecuteReader();

				result = new ArrayList();
				// “Ç‚Ýž‚Ý
				while (this.dr.Read())
				{
					counter++;
					if (counter > start + cnt)
					{
						break;
					}


					// With start = 0 and cnt = 1, only the first row is kept and reading ends on
					// the third row.
					if (counter >= start && counter < start + cnt)
					{
						work = new HANSYOKU();
						// Ordinals 0 to 18 are read in order. Reserved at 4 is copied like any
						// other column, and HansyokuFNum and HansyokuMNum close the row at 17 and
						// 18.
						work.RecordSpec = this.dr.GetString(0);
						work.DataKubun = this.dr.GetString(1);
						work.MakeDate = this.dr.GetString(2);
						work.HansyokuNum = this.dr.GetString(3);
						work.Reserved = this.dr.GetString(4);
						work.KettoNum = this.dr.GetString(5);
						work.DelKubun = this.dr.GetString(6);
						work.Bamei = this.dr.GetString(7);
						work.BameiKana = this.dr.GetString(8);
						work.BameiEng = this.dr.GetString(9);
						work.BirthYear = this.dr.GetString(10);
						work.SexCD = this.dr.GetString(11);
						work.HinsyuCD = this.dr.GetString(12);
						work.KeiroCD = this.dr.GetString(13);
						work.HansyokuMochiKubun = this.dr.GetString(14);
						work.ImportYear = this.dr.GetString(15);
						work.SanchiName = this.dr.GetString(16);
						work.HansyokuFNum = this.dr.GetString(17);
						work.HansyokuMNum = this.dr.GetString(18);
				
						result.Add(work);
					}
				}
                
				if (cnt > 0)
				{
					// The typed array keeps the reader's row order within the window.
					rev = (HANSYOKU[])result.ToArray(typeof(HANSYOKU));
				}
				else
				{
					rev = null;
				}
			}
			finally 
			{
				// This cleanup runs even when GetString fails part way through a row; that partly
				// filled object was not yet added to result.
				if (this.dr != null)
				{
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					// ƒRƒ}ƒ“ƒh”jŠü
					this.cmd.Dispose();
				}

				this.dr = null;
				this.cmd = null;

			}
			return rev;
		}

		/// <summary>
		/// Pages SANKU rows of 26 columns each, with the shared window, result and cleanup rules.
		/// </summary>
		public SANKU[] SelectSANKU(ref SANKU param, int start, int cnt, bool isAsc)
		{
			SANKU[] rev = null;
			SANKU work = new SANKU();
			ArrayList result = null;
			int counter = -1;

			try 
			{
				// ƒRƒ}ƒ“ƒhì¬
				this.cmd = this.lcon.CreateCommand();

				this.cmd.CommandText = CreateSql(param, isAsc);
				this.dr = this.cmd.ExecuteReader();

				result = new ArrayList();
				// “Ç‚Ýž‚Ý
				while (this.dr.Read())
				{
					counter++;
					if (counter > start + cnt)
					{
						break;
					}


					if (counter >= start && counter < start + cnt)
					{
						work = new SANKU();
						work.RecordSpec = this.dr.GetString(0);
						work.DataKubun = this.dr.GetString(1);
						work.MakeDate = this.dr.GetString(2);
						work.KettoNum = this.dr.GetString(3);
						work.BirthDate = this.dr.GetString(4);
						work.SexCD = this.dr.GetString(5);
						work.HinsyuCD = this.dr.GetString(6);
						work.KeiroCD = this.dr.GetString(7);
						work.SankuMochiKubun = this.dr.GetString(8);
						work.ImportYear = this.dr.GetString(9);
						work.BreederCode = this.dr.GetString(10);
						work.SanchiName = this.dr.GetString(11);
						// Ordinals 12 to 25 are fourteen number fields in generation order: two
						// (F, M), then four (FF to MM), then eight (FFF to MMM). Within each
						// level, the F-prefixed half comes first.
						work.FNum = this.dr.GetString(12);
						work.MNum = this.dr.GetString(13);
						work.FFNum = this.dr.GetString(14);
						work.FMNum = this.dr.GetString(15);
						work.MFNum = this.dr.GetString(16);
						work.MMNum = this.dr.GetString(17);
						// Within each level, a field's position follows from reading F as 0 and M
						// as 1 in binary. For example, FMF = 010 = 2, giving 18 + 2 = 20, and MMM
						// = 111 = 7 gives 25.
						work.FFFNum = this.dr.GetString(18);
						work.FFMNum = this.dr.GetString(19);
						work.FMFNum = this.dr.GetString(20);
						work.FMMNum = this.dr.GetString(21);
						work.MFFNum = this.dr.GetString(22);
						work.MFMNum = this.dr.GetString(23);
						work.MMFNum = this.dr.GetString(24);
						work.MMMNum = this.dr.GetString(25);
				
						result.Add(work);
					}
				}
                
				if (cnt > 0)
				{
					// Returns null for a cnt of zero or less; otherwise it returns the kept rows,
					// possibly none.
					rev = (SANKU[])result.ToArray(typeof(SANKU));
				}
				else
				{
					rev = null;
				}
			}
			finally 
			{
				// Releases the reader before the command, then clears both shared fields below.
				if (this.dr != null)
				{
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					// ƒRƒ}ƒ“ƒh”jŠü
					this.cmd.Dispose();
				}

				this.dr = null;
				this.cmd = null;

			}
			return rev;
		}


		/// <summary>
		/// Pages RECORD rows of 48 columns each, with the shared window, result and cleanup rules.
		/// </summary>
		public RECORD[] SelectRECORD(ref RECORD param, int start, int cnt, bool isAsc)
		{
			RECORD[] rev = null;
			RECORD work = new RECORD();
			ArrayList result = null;
			int counter = -1;

			try 
			{
				// ƒRƒ}ƒ“ƒhì¬
				this.cmd = this.lcon.CreateCommand();

                this.cmd.CommandText = CreateSql(param, isAsc);
				this.dr = this.cmd.ExecuteReader();

				result = new ArrayList();
				// “Ç‚Ýž‚Ý
				while (this.dr.Read())
				{
					counter++;
					if (counter > start + cnt)
					{
						break;
					}

					if (counter >= start && counter < start + cnt)
					{
						work = new RECORD();
						// Ordinals 0 to 20 describe the row itself; ordinals 21 to 47 are three
						// groups of nine RecUma fields.
						work.RecordSpec = this.dr.GetString(0);//RecordSpec                                     
						work.DataKubun = this.dr.GetString(1);   
						work.MakeDate = this.dr.GetString(2); 
						work.RecInfoKubun = this.dr.GetString(3);
						work.Year = this.dr.GetString(4);
						work.MonthDay = this.dr.GetString(5);
						work.JyoCD = this.dr.GetString(6);
						work.Kaiji = this.dr.GetString(7);
						work.Nichiji = this.dr.GetString(8);
						work.RaceNum = this.dr.GetString(9);
						work.TokuNum = this.dr.GetString(10);
						work.Hondai = this.dr.GetString(11);
						work.GradeCD = this.dr.GetString(12);
						work.SyubetuCD = this.dr.GetString(13);
						work.Kyori = this.dr.GetString(14);
						work.TrackCD = this.dr.GetString(15);
						work.RecKubun = this.dr.GetString(16); 
						work.RecTime = this.dr.GetString(17);
						work.TenkoCD = this.dr.GetString(18);
						work.SibaBabaCD = this.dr.GetString(19);
						work.DirtBabaCD = this.dr.GetString(20);
						// Group n starts at 21 + 9 × (n − 1): group 1 at 21, group 2 at 30 and
						// group 3 at 39. Each group is in the order KettoNum, Bamei, UmaKigoCD,
						// SexCD, ChokyosiCode, ChokyosiName, Futan, KisyuCode, KisyuName.
						work.RecUmaKettoNum1 = this.dr.GetString(21);
						work.RecUmaBamei1 = this.dr.GetString(22);
						work.RecUmaUmaKigoCD1 = this.dr.GetString(23);
						work.RecUmaSexCD1 = this.dr.GetString(24);
						work.RecUmaChokyosiCode1 = this.dr.GetString(25);
						work.RecUmaChokyosiName1 = this.dr.GetString(26);
						work.RecUmaFutan1 = this.dr.GetString(27);
						work.RecUmaKisyuCode1 = this.dr.GetString(28);
						work.RecUmaKisyuName1 = this.dr.GetString(29);
						work.RecUmaKettoNum2 = this.dr.GetString(30);
						work.RecUmaBamei2 = this.dr.GetString(31);
						work.RecUmaUmaKigoCD2 = this.dr.GetString(32);
						work.RecUmaSexCD2 = this.dr.GetString(33);
						work.RecUmaChokyosiCode2 = this.dr.GetString(34);
						work.RecUmaChokyosiName2 = this.dr.GetString(35);
						work.RecUmaFutan2 = this.dr.GetString(36);
						work.RecUmaKisyuCode2 = this.dr.GetString(37);
						work.RecUmaKisyuName2 = this.dr.GetString(38);
						// The third group covers ordinals 39 to 47, and RecUmaKisyuName3 is the
						// last column read.
						work.RecUmaKettoNum3 = this.dr.GetString(39);
						work.RecUmaBamei3 = this.dr.GetString(40);
						work.RecUmaUmaKigoCD3 = this.dr.GetString(41);
						work.RecUmaSexCD3 = this.dr.GetString(42);
						work.RecUmaChokyosiCode3 = this.dr.GetString(43);
						work.RecUmaChokyosiName3 = this.dr.GetString(44);
						work.RecUmaFutan3 = this.dr.GetString(45);
						work.RecUmaKisyuCode3 = this.dr.GetString(46);
						work.RecUmaKisyuName3 = this.dr.GetString(47);
				
						result.Add(work);
					}
				}
                
				if (cnt > 0)
				{
					// A positive cnt always yields an array here, which is empty if start is past
					// the last row.
					rev = (RECORD[])result.ToArray(typeof(RECORD));
				}
				else
				{
					rev = null;
				}
			}
			finally 
			{
				// The reader and command are released and the fields cleared as in the other
				// Select methods.
				if (this.dr != null)
				{
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					// ƒRƒ}ƒ“ƒh”jŠü
					this.cmd.Dispose();
				}

				this.dr = null;
				this.cmd = null;

			}
			return rev;
		}


		/// <summary>
		/// Pages HANRO rows of 14 columns each, with the shared window, result and cleanup rules.
		/// </summary>
		public HANRO[] SelectHANRO(ref HANRO param, int start, int cnt, bool isAsc)
		{
			HANRO[] rev = null;
			HANRO work = new HANRO();
			ArrayList result = null;
			int counter = -1;

			try 
			{
				// ƒRƒ}ƒ“ƒhì¬
				this.cmd = this.lcon.CreateCommand();

                this.cmd.CommandText = CreateSql(param, isAsc);
				this.dr = this.cmd.ExecuteReader();

				result = new ArrayList();
				// “Ç‚Ýž‚Ý
				while (this.dr.Read())
				{
					counter++;
					// Exits after reading the row at position start + cnt + 1, so rows past the
					// window are not read.
					if (counter > start + cnt)
					{
						break;
					}


					if (counter >= start && counter < start + cnt)
					{
						work = new HANRO();
						work.RecordSpec = this.dr.GetString(0);//RecordSpec                                     
						work.DataKubun = this.dr.GetString(1);   
						work.MakeDate = this.dr.GetString(2); 
						work.TresenKubun = this.dr.GetString(3);
						work.ChokyoDate = this.dr.GetString(4);
						work.ChokyoTime = this.dr.GetString(5);
						work.KettoNum = this.dr.GetString(6);
						// From ordinal 7, the HaronTime and LapTime values alternate for 4, 3 and
						// 2. HaronTime n is at 15 − 2n and LapTime n at 16 − 2n for n from 2 to 4,
						// while LapTime1 sits at 13 with no HaronTime partner.
						work.HaronTime4 = this.dr.GetString(7);
						work.LapTime4 = this.dr.GetString(8);
						work.HaronTime3 = this.dr.GetString(9);
						work.LapTime3 = this.dr.GetString(10);
						work.HaronTime2 = this.dr.GetString(11);
						work.LapTime2 = this.dr.GetString(12);
						work.LapTime1 = this.dr.GetString(13);
				
						result.Add(work);
					}
				}
                
				if (cnt > 0)
				{
					// Returns null for a cnt of zero or less; otherwise it returns an array of at
					// most cnt rows.
					rev = (HANRO[])result.ToArray(typeof(HANRO));
				}
				else
				{
					rev = null;
				}
			}
			finally 
			{
				// Runs whether or not reading threw, closing the reader before the command is
				// disposed.
				if (this.dr != null)
				{
					this.dr.Close();
				}
				if (this.cmd != null)
				{
					// ƒRƒ}ƒ“ƒh”jŠü
					this.cmd.Dispose();
				}

				// Clearing both fields leaves the instance ready for the next Select method.
				this.dr = null;
				this.cmd = null;

			}
			// rev was set inside the try block, so this line is reached only when no exception
			// escaped it.
			return rev;
		}
    }
}
