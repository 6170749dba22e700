/*
 * Decodes one fixed-width block of a larger record into a flat set of string fields. SetData does
 * the work: it copies the date and code from the enclosing CHOKYO record, numbers the block from
 * its zero-based index, and then cuts 173 fields out of the shared static byte buffer
 * ECoreBuffer.byteBuff. Each field sits at a constant offset from the caller's start position and
 * is converted with ECoreEncode.Conv using the caller's encoding. The buffer is read directly, so
 * SetData has to run while byteBuff still holds the bytes that start was computed for. GetKeys
 * names the two fields that together tell one decoded block apart from another.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary>
	/// Value type whose fields are all strings, so SetData fills it in place. A caller has to
	/// invoke SetData on a variable or array element; calling it on a copy, such as a value
	/// returned by a property getter, fills only the copy. The [a:b] ranges in the summaries are
	/// 1-based positions in the decoded record. The first 14 positions (date, code, number) take no
	/// bytes from the block, so a field's offset from start is its first bracket number minus 15.
	/// For example, [59:64] is read at start+44 for 6 bytes.
	/// </summary>
	public struct CHOKYO_SEISEKI
	{
		/// <summary>[1:8] データ作成年月日</summary>
		public string MakeDate;

		/// <summary>[9:12] 調教師コード</summary>
		public string ChokyosiCode;

		/// <summary>[13:14] 過去走番号</summary>
		public string Num;

		/// <summary>[15:18] 設定年</summary>
		public string SetYear;

		/// <summary>[19:28] 平地本賞金累計</summary>
		public string HonSyokinHeichi;

		/// <summary>[29:38] 障害本賞金累計</summary>
		public string HonSyokinSyogai;

		/// <summary>[39:48] 平地付加賞金累計</summary>
		public string FukaSyokinHeichi;

		/// <summary>[49:58] 障害付加賞金累計</summary>
		public string FukaSyokinSyogai;

		/// <summary>[59:64] 平地着回数-1着（賞'0'形式）(RECD-0013)</summary>
		public string HeichiChakukaisu1;

		/// <summary>[65:70] 平地着回数-2着（賞'0'形式）(RECD-0013)</summary>
		public string HeichiChakukaisu2;

		/// <summary>[71:76] 平地着回数-3着（賞'0'形式）(RECD-0013)</summary>
		public string HeichiChakukaisu3;

		/// <summary>[77:82] 平地着回数-4着（賞'0'形式）(RECD-0013)</summary>
		public string HeichiChakukaisu4;

		/// <summary>[83:88] 平地着回数-5着（賞'0'形式）(RECD-0013)</summary>
		public string HeichiChakukaisu5;

		/// <summary>[89:94] 平地着回数-着外（賞'0'形式）(RECD-0013)</summary>
		public string HeichiChakukaisu6;

		/// <summary>[95:100] 障害着回数-1着（賞'0'形式）(RECD-0013)</summary>
		public string SyogaiChakukaisu1;

		/// <summary>[101:106] 障害着回数-2着（賞'0'形式）(RECD-0013)</summary>
		public string SyogaiChakukaisu2;

		/// <summary>[107:112] 障害着回数-3着（賞'0'形式）(RECD-0013)</summary>
		public string SyogaiChakukaisu3;

		/// <summary>[113:118] 障害着回数-4着（賞'0'形式）(RECD-0013)</summary>
		public string SyogaiChakukaisu4;

		/// <summary>[119:124] 障害着回数-5着（賞'0'形式）(RECD-0013)</summary>
		public string SyogaiChakukaisu5;

		/// <summary>[125:130] 障害着回数-着外（賞'0'形式）(RECD-0013)</summary>
		public string SyogaiChakukaisu6;

		/// <summary>[131:136] 場１着回数０−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo1Chakukaisu1;

		/// <summary>[137:142] 場１着回数０−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo1Chakukaisu2;

		/// <summary>[143:148] 場１着回数０−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo1Chakukaisu3;

		/// <summary>[149:154] 場１着回数０−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo1Chakukaisu4;

		/// <summary>[155:160] 場１着回数０−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo1Chakukaisu5;

		/// <summary>[161:166] 場１着回数０−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo1Chakukaisu6;

		/// <summary>[167:172] 場２着回数０１−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo2Chakukaisu1;

		/// <summary>[173:178] 場２着回数０１−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo2Chakukaisu2;

		/// <summary>[179:184] 場２着回数０１−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo2Chakukaisu3;

		/// <summary>[185:190] 場２着回数０１−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo2Chakukaisu4;

		/// <summary>[191:196] 場２着回数０１−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo2Chakukaisu5;

		/// <summary>[197:202] 場２着回数０１−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo2Chakukaisu6;

		/// <summary>[203:208] 場３着回数０２−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo3Chakukaisu1;

		/// <summary>[209:214] 場３着回数０２−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo3Chakukaisu2;

		/// <summary>[215:220] 場３着回数０２−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo3Chakukaisu3;

		/// <summary>[221:226] 場３着回数０２−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo3Chakukaisu4;

		/// <summary>[227:232] 場３着回数０２−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo3Chakukaisu5;

		/// <summary>[233:238] 場３着回数０２−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo3Chakukaisu6;

		/// <summary>[239:244] 場４着回数０３−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo4Chakukaisu1;

		/// <summary>[245:250] 場４着回数０３−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo4Chakukaisu2;

		/// <summary>[251:256] 場４着回数０３−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo4Chakukaisu3;

		/// <summary>[257:262] 場４着回数０３−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo4Chakukaisu4;

		/// <summary>[263:268] 場４着回数０３−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo4Chakukaisu5;

		/// <summary>[269:274] 場４着回数０３−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo4Chakukaisu6;

		/// <summary>[275:280] 場５着回数０４−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo5Chakukaisu1;

		/// <summary>[281:286] 場５着回数０４−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo5Chakukaisu2;

		/// <summary>[287:292] 場５着回数０４−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo5Chakukaisu3;

		/// <summary>[293:298] 場５着回数０４−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo5Chakukaisu4;

		/// <summary>[299:304] 場５着回数０４−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo5Chakukaisu5;

		/// <summary>[305:310] 場５着回数０４−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo5Chakukaisu6;

		/// <summary>[311:316] 場６着回数０５−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo6Chakukaisu1;

		/// <summary>[317:322] 場６着回数０５−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo6Chakukaisu2;

		/// <summary>[323:328] 場６着回数０５−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo6Chakukaisu3;

		/// <summary>[329:334] 場６着回数０５−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo6Chakukaisu4;

		/// <summary>[335:340] 場６着回数０５−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo6Chakukaisu5;

		/// <summary>[341:346] 場６着回数０５−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo6Chakukaisu6;

		/// <summary>[347:352] 場７着回数０６−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo7Chakukaisu1;

		/// <summary>[353:358] 場７着回数０６−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo7Chakukaisu2;

		/// <summary>[359:364] 場７着回数０６−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo7Chakukaisu3;

		/// <summary>[365:370] 場７着回数０６−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo7Chakukaisu4;

		/// <summary>[371:376] 場７着回数０６−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo7Chakukaisu5;

		/// <summary>[377:382] 場７着回数０６−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo7Chakukaisu6;

		/// <summary>[383:388] 場８着回数０７−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo8Chakukaisu1;

		/// <summary>[389:394] 場８着回数０７−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo8Chakukaisu2;

		/// <summary>[395:400] 場８着回数０７−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo8Chakukaisu3;

		/// <summary>[401:406] 場８着回数０７−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo8Chakukaisu4;

		/// <summary>[407:412] 場８着回数０７−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo8Chakukaisu5;

		/// <summary>[413:418] 場８着回数０７−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo8Chakukaisu6;

		/// <summary>[419:424] 場９着回数０８−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo9Chakukaisu1;

		/// <summary>[425:430] 場９着回数０８−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo9Chakukaisu2;

		/// <summary>[431:436] 場９着回数０８−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo9Chakukaisu3;

		/// <summary>[437:442] 場９着回数０８−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo9Chakukaisu4;

		/// <summary>[443:448] 場９着回数０８−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo9Chakukaisu5;

		/// <summary>[449:454] 場９着回数０８−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo9Chakukaisu6;

		/// <summary>[455:460] 場１０着回数０９−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo10Chakukaisu1;

		/// <summary>[461:466] 場１０着回数０９−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo10Chakukaisu2;

		/// <summary>[467:472] 場１０着回数０９−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo10Chakukaisu3;

		/// <summary>[473:478] 場１０着回数０９−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo10Chakukaisu4;

		/// <summary>[479:484] 場１０着回数０９−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo10Chakukaisu5;

		/// <summary>[485:490] 場１０着回数０９−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo10Chakukaisu6;

		/// <summary>[491:496] 場１１着回数１０−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo11Chakukaisu1;

		/// <summary>[497:502] 場１１着回数１０−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo11Chakukaisu2;

		/// <summary>[503:508] 場１１着回数１０−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo11Chakukaisu3;

		/// <summary>[509:514] 場１１着回数１０−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo11Chakukaisu4;

		/// <summary>[515:520] 場１１着回数１０−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo11Chakukaisu5;

		/// <summary>[521:526] 場１１着回数１０−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo11Chakukaisu6;

		/// <summary>[527:532] 場１２着回数１１−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo12Chakukaisu1;

		/// <summary>[533:538] 場１２着回数１１−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo12Chakukaisu2;

		/// <summary>[539:544] 場１２着回数１１−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo12Chakukaisu3;

		/// <summary>[545:550] 場１２着回数１１−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo12Chakukaisu4;

		/// <summary>[551:556] 場１２着回数１１−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo12Chakukaisu5;

		/// <summary>[557:562] 場１２着回数１１−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo12Chakukaisu6;

		/// <summary>[563:568] 場１３着回数１２−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo13Chakukaisu1;

		/// <summary>[569:574] 場１３着回数１２−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo13Chakukaisu2;

		/// <summary>[575:580] 場１３着回数１２−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo13Chakukaisu3;

		/// <summary>[581:586] 場１３着回数１２−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo13Chakukaisu4;

		/// <summary>[587:592] 場１３着回数１２−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo13Chakukaisu5;

		/// <summary>[593:598] 場１３着回数１２−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo13Chakukaisu6;

		/// <summary>[599:604] 場１４着回数１３−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo14Chakukaisu1;

		/// <summary>[605:610] 場１４着回数１３−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo14Chakukaisu2;

		/// <summary>[611:616] 場１４着回数１３−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo14Chakukaisu3;

		/// <summary>[617:622] 場１４着回数１３−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo14Chakukaisu4;

		/// <summary>[623:628] 場１４着回数１３−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo14Chakukaisu5;

		/// <summary>[629:634] 場１４着回数１３−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo14Chakukaisu6;

		/// <summary>[635:640] 場１５着回数１４−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo15Chakukaisu1;

		/// <summary>[641:646] 場１５着回数１４−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo15Chakukaisu2;

		/// <summary>[647:652] 場１５着回数１４−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo15Chakukaisu3;

		/// <summary>[653:658] 場１５着回数１４−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo15Chakukaisu4;

		/// <summary>[659:664] 場１５着回数１４−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo15Chakukaisu5;

		/// <summary>[665:670] 場１５着回数１４−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo15Chakukaisu6;

		/// <summary>[671:676] 場１６着回数１５−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo16Chakukaisu1;

		/// <summary>[677:682] 場１６着回数１５−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo16Chakukaisu2;

		/// <summary>[683:688] 場１６着回数１５−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo16Chakukaisu3;

		/// <summary>[689:694] 場１６着回数１５−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo16Chakukaisu4;

		/// <summary>[695:700] 場１６着回数１５−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo16Chakukaisu5;

		/// <summary>[701:706] 場１６着回数１５−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo16Chakukaisu6;

		/// <summary>[707:712] 場１７着回数１６−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo17Chakukaisu1;

		/// <summary>[713:718] 場１７着回数１６−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo17Chakukaisu2;

		/// <summary>[719:724] 場１７着回数１６−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo17Chakukaisu3;

		/// <summary>[725:730] 場１７着回数１６−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo17Chakukaisu4;

		/// <summary>[731:736] 場１７着回数１６−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo17Chakukaisu5;

		/// <summary>[737:742] 場１７着回数１６−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo17Chakukaisu6;

		/// <summary>[743:748] 場１８着回数１７−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo18Chakukaisu1;

		/// <summary>[749:754] 場１８着回数１７−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo18Chakukaisu2;

		/// <summary>[755:760] 場１８着回数１７−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo18Chakukaisu3;

		/// <summary>[761:766] 場１８着回数１７−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo18Chakukaisu4;

		/// <summary>[767:772] 場１８着回数１７−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo18Chakukaisu5;

		/// <summary>[773:778] 場１８着回数１７−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo18Chakukaisu6;

		/// <summary>[779:784] 場１９着回数１８−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo19Chakukaisu1;

		/// <summary>[785:790] 場１９着回数１８−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo19Chakukaisu2;

		/// <summary>[791:796] 場１９着回数１８−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo19Chakukaisu3;

		/// <summary>[797:802] 場１９着回数１８−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo19Chakukaisu4;

		/// <summary>[803:808] 場１９着回数１８−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo19Chakukaisu5;

		/// <summary>[809:814] 場１９着回数１８−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo19Chakukaisu6;

		/// <summary>[815:820] 場２０着回数１９−１着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo20Chakukaisu1;

		/// <summary>[821:826] 場２０着回数１９−２着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo20Chakukaisu2;

		/// <summary>[827:832] 場２０着回数１９−３着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo20Chakukaisu3;

		/// <summary>[833:838] 場２０着回数１９−４着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo20Chakukaisu4;

		/// <summary>[839:844] 場２０着回数１９−５着（賞'0'形式）(RECD-0013)</summary>
		public string Jyo20Chakukaisu5;

		/// <summary>[845:850] 場２０着回数１９−着外（賞'0'形式）(RECD-0013)</summary>
		public string Jyo20Chakukaisu6;

		/// <summary>[851:856] 距離別１着回数１−１着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori1Chakukaisu1;

		/// <summary>[857:862] 距離別１着回数１−２着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori1Chakukaisu2;

		/// <summary>[863:868] 距離別１着回数１−３着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori1Chakukaisu3;

		/// <summary>[869:874] 距離別１着回数１−４着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori1Chakukaisu4;

		/// <summary>[875:880] 距離別１着回数１−５着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori1Chakukaisu5;

		/// <summary>[881:886] 距離別１着回数１−着外（賞'0'形式）(RECD-0013)</summary>
		public string Kyori1Chakukaisu6;

		/// <summary>[887:892] 距離別１着回数２−１着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori2Chakukaisu1;

		/// <summary>[893:898] 距離別１着回数２−２着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori2Chakukaisu2;

		/// <summary>[899:904] 距離別１着回数２−３着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori2Chakukaisu3;

		/// <summary>[905:910] 距離別１着回数２−４着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori2Chakukaisu4;

		/// <summary>[911:916] 距離別１着回数２−５着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori2Chakukaisu5;

		/// <summary>[917:922] 距離別１着回数２−着外（賞'0'形式）(RECD-0013)</summary>
		public string Kyori2Chakukaisu6;

		/// <summary>[923:928] 距離別１着回数３−１着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori3Chakukaisu1;

		/// <summary>[929:934] 距離別１着回数３−２着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori3Chakukaisu2;

		/// <summary>[935:940] 距離別１着回数３−３着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori3Chakukaisu3;

		/// <summary>[941:946] 距離別１着回数３−４着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori3Chakukaisu4;

		/// <summary>[947:952] 距離別１着回数３−５着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori3Chakukaisu5;

		/// <summary>[953:958] 距離別１着回数３−着外（賞'0'形式）(RECD-0013)</summary>
		public string Kyori3Chakukaisu6;

		/// <summary>[959:964] 距離別１着回数４−１着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori4Chakukaisu1;

		/// <summary>[965:970] 距離別１着回数４−２着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori4Chakukaisu2;

		/// <summary>[971:976] 距離別１着回数４−３着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori4Chakukaisu3;

		/// <summary>[977:982] 距離別１着回数４−４着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori4Chakukaisu4;

		/// <summary>[983:988] 距離別１着回数４−５着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori4Chakukaisu5;

		/// <summary>[989:994] 距離別１着回数４−着外（賞'0'形式）(RECD-0013)</summary>
		public string Kyori4Chakukaisu6;

		/// <summary>[995:1000] 距離別１着回数５−１着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori5Chakukaisu1;

		/// <summary>[1001:1006] 距離別１着回数５−２着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori5Chakukaisu2;

		/// <summary>[1007:1012] 距離別１着回数５−３着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori5Chakukaisu3;

		/// <summary>[1013:1018] 距離別１着回数５−４着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori5Chakukaisu4;

		/// <summary>[1019:1024] 距離別１着回数５−５着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori5Chakukaisu5;

		/// <summary>[1025:1030] 距離別１着回数５−着外（賞'0'形式）(RECD-0013)</summary>
		public string Kyori5Chakukaisu6;

		/// <summary>[1031:1036] 距離別１着回数６−１着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori6Chakukaisu1;

		/// <summary>[1037:1042] 距離別１着回数６−２着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori6Chakukaisu2;

		/// <summary>[1043:1048] 距離別１着回数６−３着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori6Chakukaisu3;

		/// <summary>[1049:1054] 距離別１着回数６−４着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori6Chakukaisu4;

		/// <summary>[1055:1060] 距離別１着回数６−５着（賞'0'形式）(RECD-0013)</summary>
		public string Kyori6Chakukaisu5;

		/// <summary>[1061:1066] 距離別１着回数６−着外（賞'0'形式）(RECD-0013)</summary>
		public string Kyori6Chakukaisu6;

		/// <summary>
		/// Fills every field of the struct from the block that begins at absolute index start in
		/// ECoreBuffer.byteBuff. parent is only read, for its MakeDate and ChokyosiCode. index is
		/// the block's zero-based position within the parent, and encode is passed unchanged to
		/// every Conv call. Every field is assigned on each call, so reusing one struct for another
		/// block leaves no value from the earlier block.
		/// </summary>
		internal void SetData(int start, ref CHOKYO parent, int index, EnumEncode encode)
		{
			// Taken from the parent rather than from the block's bytes, so all blocks decoded from
			// the same parent carry the same MakeDate.
			MakeDate = parent.MakeDate;
			// Also copied from the parent. This is the first of the two key fields that GetKeys
			// names, and it is identical for every block of one parent.
			ChokyosiCode = parent.ChokyosiCode;
			// Derived from the zero-based index, not read from the buffer. Index 0 gives "1" and
			// index 11 gives "12". Convert.ToString adds no padding, so a single-digit result is
			// one character long even though the summary range [13:14] spans two positions.
			Num = System.Convert.ToString(index + 1);

			// The first byte of the block is at start+0, because the three fields above consume
			// nothing. SetYear takes 4 bytes, offsets 0 to 3, matching the summary range [15:18]
			// (15 − 15 = 0).
			SetYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 0, 4, encode);
			// This and the next three lines read four 10-byte totals at offsets 4, 14, 24 and 34.
			// They end at offset 43, so the next field begins at 44 (4 + 4 × 10).
			HonSyokinHeichi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 4, 10, encode);
			HonSyokinSyogai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 14, 10, encode);
			FukaSyokinHeichi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 24, 10, encode);
			// Last of the 10-byte fields. Every field from the next line to the end of SetData is
			// 6 bytes wide.
			FukaSyokinSyogai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34, 10, encode);
			// Start of the six-slot count groups. Each group holds six consecutive 6-byte fields
			// and spans 36 bytes. The fields sit back to back with no gaps, so each offset equals
			// the previous offset plus 6. Widening or inserting any field here shifts every later
			// offset and the total block length.
			HeichiChakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 44, 6, encode);
			HeichiChakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 50, 6, encode);
			HeichiChakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 56, 6, encode);
			HeichiChakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 62, 6, encode);
			HeichiChakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 68, 6, encode);
			// The sixth slot of a group follows the five numbered placings. In the summaries it is
			// labeled 着外 rather than with a number. Here it sits at 44 + 5 × 6 = 74, and the group
			// ends at offset 79.
			HeichiChakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 74, 6, encode);
			// The second group starts at 80, which is 44 + 36. Its six slots occupy offsets 80
			// through 115.
			SyogaiChakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 80, 6, encode);
			SyogaiChakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 86, 6, encode);
			SyogaiChakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 92, 6, encode);
			SyogaiChakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 98, 6, encode);
			SyogaiChakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 104, 6, encode);
			// Last slot of the second group, at 80 + 5 × 6 = 110, covering offsets 110 to 115.
			SyogaiChakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 110, 6, encode);
			// Start of twenty numbered groups. Group N begins at 116 + (N − 1) × 36, and slot k
			// within it adds (k − 1) × 6. Worked example, group 7 slot 4: 116 + 216 + 18 = 350,
			// which is the offset read for Jyo7Chakukaisu4.
			Jyo1Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 116, 6, encode);
			Jyo1Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 122, 6, encode);
			Jyo1Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 128, 6, encode);
			Jyo1Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 134, 6, encode);
			Jyo1Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 140, 6, encode);
			Jyo1Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 146, 6, encode);
			// Group 2 begins at 116 + 36 = 152. Its summary range starts at 167, and 167 − 15 =
			// 152 confirms the offset rule.
			Jyo2Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 152, 6, encode);
			Jyo2Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 158, 6, encode);
			Jyo2Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 164, 6, encode);
			Jyo2Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 170, 6, encode);
			Jyo2Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 176, 6, encode);
			Jyo2Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 182, 6, encode);
			// Group 3 begins at 116 + 2 × 36 = 188 and runs through offset 223.
			Jyo3Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 188, 6, encode);
			Jyo3Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 194, 6, encode);
			Jyo3Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 200, 6, encode);
			Jyo3Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 206, 6, encode);
			Jyo3Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 212, 6, encode);
			Jyo3Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 218, 6, encode);
			// Group 4 begins at 116 + 3 × 36 = 224. Its last slot is read at 224 + 30 = 254.
			Jyo4Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 224, 6, encode);
			Jyo4Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 230, 6, encode);
			Jyo4Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 236, 6, encode);
			Jyo4Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 242, 6, encode);
			Jyo4Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 248, 6, encode);
			Jyo4Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 254, 6, encode);
			// Group 5 begins at 116 + 4 × 36 = 260, so its slots sit at 260, 266, 272, 278, 284
			// and 290.
			Jyo5Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 260, 6, encode);
			Jyo5Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 266, 6, encode);
			Jyo5Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 272, 6, encode);
			Jyo5Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 278, 6, encode);
			Jyo5Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 284, 6, encode);
			Jyo5Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 290, 6, encode);
			// Group 6 begins at 116 + 5 × 36 = 296. The summary range [311:316] minus 15 gives the
			// same 296.
			Jyo6Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 296, 6, encode);
			Jyo6Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 302, 6, encode);
			Jyo6Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 308, 6, encode);
			Jyo6Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 314, 6, encode);
			Jyo6Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 320, 6, encode);
			Jyo6Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 326, 6, encode);
			// Group 7 begins at 116 + 6 × 36 = 332 and ends at offset 367.
			Jyo7Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 332, 6, encode);
			Jyo7Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 338, 6, encode);
			Jyo7Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 344, 6, encode);
			Jyo7Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 350, 6, encode);
			Jyo7Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 356, 6, encode);
			Jyo7Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 362, 6, encode);
			// Group 8 begins at 116 + 7 × 36 = 368. Its slot 6 is read at 368 + 30 = 398.
			Jyo8Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 368, 6, encode);
			Jyo8Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 374, 6, encode);
			Jyo8Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 380, 6, encode);
			Jyo8Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 386, 6, encode);
			Jyo8Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 392, 6, encode);
			Jyo8Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 398, 6, encode);
			// Group 9 begins at 116 + 8 × 36 = 404 and covers offsets 404 to 439.
			Jyo9Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 404, 6, encode);
			Jyo9Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 410, 6, encode);
			Jyo9Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 416, 6, encode);
			Jyo9Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 422, 6, encode);
			Jyo9Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 428, 6, encode);
			Jyo9Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 434, 6, encode);
			// Group 10 begins at 116 + 9 × 36 = 440. Numbering in the field names continues at 10
			// with no change in width or spacing.
			Jyo10Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 440, 6, encode);
			Jyo10Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 446, 6, encode);
			Jyo10Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 452, 6, encode);
			Jyo10Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 458, 6, encode);
			Jyo10Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 464, 6, encode);
			Jyo10Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 470, 6, encode);
			// Group 11 begins at 116 + 10 × 36 = 476. The summary's [491:496] minus 15 gives the
			// same 476.
			Jyo11Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 476, 6, encode);
			Jyo11Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 482, 6, encode);
			Jyo11Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 488, 6, encode);
			Jyo11Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 494, 6, encode);
			Jyo11Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 500, 6, encode);
			Jyo11Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 506, 6, encode);
			// Group 12 begins at 116 + 11 × 36 = 512 and ends at offset 547.
			Jyo12Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 512, 6, encode);
			Jyo12Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 518, 6, encode);
			Jyo12Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 524, 6, encode);
			Jyo12Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 530, 6, encode);
			Jyo12Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 536, 6, encode);
			Jyo12Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 542, 6, encode);
			// Group 13 begins at 116 + 12 × 36 = 548. Its slots are read at 548, 554, 560, 566,
			// 572 and 578.
			Jyo13Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 548, 6, encode);
			Jyo13Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 554, 6, encode);
			Jyo13Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 560, 6, encode);
			Jyo13Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 566, 6, encode);
			Jyo13Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 572, 6, encode);
			Jyo13Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 578, 6, encode);
			// Group 14 begins at 116 + 13 × 36 = 584, matching the summary's [599:604] less 15.
			Jyo14Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 584, 6, encode);
			Jyo14Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 590, 6, encode);
			Jyo14Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 596, 6, encode);
			Jyo14Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 602, 6, encode);
			Jyo14Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 608, 6, encode);
			Jyo14Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 614, 6, encode);
			// Group 15 begins at 116 + 14 × 36 = 620 and runs through offset 655.
			Jyo15Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 620, 6, encode);
			Jyo15Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 626, 6, encode);
			Jyo15Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 632, 6, encode);
			Jyo15Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 638, 6, encode);
			Jyo15Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 644, 6, encode);
			Jyo15Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 650, 6, encode);
			// Group 16 begins at 116 + 15 × 36 = 656. Its last slot is at 686.
			Jyo16Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 656, 6, encode);
			Jyo16Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 662, 6, encode);
			Jyo16Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 668, 6, encode);
			Jyo16Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 674, 6, encode);
			Jyo16Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 680, 6, encode);
			Jyo16Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 686, 6, encode);
			// Group 17 begins at 116 + 16 × 36 = 692, matching the summary's [707:712] less 15.
			Jyo17Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 692, 6, encode);
			Jyo17Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 698, 6, encode);
			Jyo17Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 704, 6, encode);
			Jyo17Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 710, 6, encode);
			Jyo17Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 716, 6, encode);
			Jyo17Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 722, 6, encode);
			// Group 18 begins at 116 + 17 × 36 = 728 and covers offsets 728 to 763.
			Jyo18Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 728, 6, encode);
			Jyo18Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 734, 6, encode);
			Jyo18Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 740, 6, encode);
			Jyo18Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 746, 6, encode);
			Jyo18Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 752, 6, encode);
			Jyo18Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 758, 6, encode);
			// Group 19 begins at 116 + 18 × 36 = 764. Its slot 6 is read at 794.
			Jyo19Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 764, 6, encode);
			Jyo19Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 770, 6, encode);
			Jyo19Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 776, 6, encode);
			Jyo19Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 782, 6, encode);
			Jyo19Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 788, 6, encode);
			Jyo19Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 794, 6, encode);
			// Group 20, the last numbered group, begins at 116 + 19 × 36 = 800.
			Jyo20Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 800, 6, encode);
			Jyo20Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 806, 6, encode);
			Jyo20Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 812, 6, encode);
			Jyo20Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 818, 6, encode);
			Jyo20Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 824, 6, encode);
			// Closes the twenty numbered groups at offset 830, covering 830 to 835. Together they
			// take 20 × 36 = 720 bytes, from offset 116 through 835.
			Jyo20Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 830, 6, encode);
			// Start of six more groups with the same six-slot, 36-byte shape. Group N begins at
			// 836 + (N − 1) × 36. The summary range [851:856] minus 15 gives 836.
			Kyori1Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 836, 6, encode);
			Kyori1Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 842, 6, encode);
			Kyori1Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 848, 6, encode);
			Kyori1Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 854, 6, encode);
			Kyori1Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 860, 6, encode);
			Kyori1Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 866, 6, encode);
			// Second of these groups, at 836 + 36 = 872, running through offset 907.
			Kyori2Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 872, 6, encode);
			Kyori2Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 878, 6, encode);
			Kyori2Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 884, 6, encode);
			Kyori2Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 890, 6, encode);
			Kyori2Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 896, 6, encode);
			Kyori2Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 902, 6, encode);
			// Third group, at 836 + 2 × 36 = 908. Its slots are read at 908, 914, 920, 926, 932
			// and 938.
			Kyori3Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 908, 6, encode);
			Kyori3Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 914, 6, encode);
			Kyori3Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 920, 6, encode);
			Kyori3Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 926, 6, encode);
			Kyori3Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 932, 6, encode);
			Kyori3Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 938, 6, encode);
			// Fourth group, at 836 + 3 × 36 = 944, ending at offset 979.
			Kyori4Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 944, 6, encode);
			Kyori4Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 950, 6, encode);
			Kyori4Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 956, 6, encode);
			Kyori4Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 962, 6, encode);
			Kyori4Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 968, 6, encode);
			Kyori4Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 974, 6, encode);
			// Fifth group, at 836 + 4 × 36 = 980. The summary's [995:1000] less 15 gives the same
			// value.
			Kyori5Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 980, 6, encode);
			Kyori5Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 986, 6, encode);
			Kyori5Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 992, 6, encode);
			Kyori5Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 998, 6, encode);
			Kyori5Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1004, 6, encode);
			Kyori5Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1010, 6, encode);
			// Sixth and last group, at 836 + 5 × 36 = 1016, matching [1031:1036] less 15.
			Kyori6Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1016, 6, encode);
			Kyori6Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1022, 6, encode);
			Kyori6Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1028, 6, encode);
			Kyori6Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1034, 6, encode);
			Kyori6Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1040, 6, encode);
			// The final field starts at offset 1046 and ends at 1051, so one block spans 1052
			// bytes from start (4 + 40 + 168 × 6). For every field to come from this block,
			// byteBuff needs at least start + 1052 bytes.
			Kyori6Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1046, 6, encode);
		}

		/// <summary>
		/// Returns the names of the key fields as plain strings. The compiler does not check them,
		/// so renaming ChokyosiCode or Num requires editing these literals to match. A new array is
		/// built on each call, so a caller that changes the array it receives does not affect later
		/// calls.
		/// </summary>
		public static string[] GetKeys()
		{
			// The order is the code first, then the block number. Num alone repeats across
			// parents, since every parent's first block gets "1". Pairing it with ChokyosiCode
			// separates blocks of different parents that have different codes.
			return new string[] { "ChokyosiCode", "Num" };
		}
	}
}
