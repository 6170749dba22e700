/*
 * Holds one block of a jockey's results, decoded from a fixed-width byte record into text fields.
 * A caller that has already loaded the parent record into the buffer reached through ECoreBuffer
 * calls SetData for this block. It passes the block's byte offset, the parent KISYU (from which
 * MakeDate and KisyuCode are copied) and the block's zero-based position. SetData slices 1052
 * bytes from that offset and converts each slice with ECoreEncode.Conv using the supplied
 * encoding, so the buffer must still hold the parent's record when the call runs. GetKeys returns
 * the names of the two fields, KisyuCode and Num, that form this record's key.
 */
using ECore.Util;

namespace ECore.Struct
{
	/// <summary>
	/// 騎手成績レコード
	/// </summary>
	public struct KISYU_SEISEKI
	{
		/// <summary>
		/// SetData copies this unchanged from the parent KISYU rather than reading it from this
		/// block's bytes, so every block set from the same parent carries the same value.
		/// </summary>
		public string MakeDate;
		/// <summary>
		/// Also copied from the parent. Together with Num it forms the key that GetKeys lists, so
		/// two blocks set from one parent differ in their key only by Num.
		/// </summary>
		public string KisyuCode;
		/// <summary>
		/// One-based position of the block, held as decimal text. SetData stores index + 1, so the
		/// block at index 0 gets "1" and the one at index 2 gets "3". Because it is a string,
		/// ordering by this field puts "10" before "2".
		/// </summary>
		public string Num;
		/// <summary>
		/// First slice of the block: 4 bytes at relative offset 0, kept as the text Conv returns,
		/// with no numeric parsing. Until SetData runs, this and every other string field of a
		/// default KISYU_SEISEKI is null.
		/// </summary>
		public string SetYear;
		/// <summary>
		/// The four amount fields are 10 bytes each, at relative offsets 4, 14, 24 and 34 in
		/// declaration order. They end at relative offset 44, where the six-byte counts begin.
		/// </summary>
		public string HonSyokinHeichi;
		public string HonSyokinSyogai;
		public string FukaSyokinHeichi;
		public string FukaSyokinSyogai;
		/// <summary>
		/// From here on every field is a 6-byte slice, and the fields come in groups of six
		/// numbered 1 to 6. This first group sits at relative offsets 44, 50, 56, 62, 68 and 74.
		/// </summary>
		public string HeichiChakukaisu1;
		public string HeichiChakukaisu2;
		public string HeichiChakukaisu3;
		public string HeichiChakukaisu4;
		public string HeichiChakukaisu5;
		public string HeichiChakukaisu6;
		/// <summary>
		/// Second group of six, at relative offsets 80 through 110 in steps of 6, directly after
		/// the Heichi group ends at 80.
		/// </summary>
		public string SyogaiChakukaisu1;
		public string SyogaiChakukaisu2;
		public string SyogaiChakukaisu3;
		public string SyogaiChakukaisu4;
		public string SyogaiChakukaisu5;
		public string SyogaiChakukaisu6;
		/// <summary>
		/// Twenty Jyo groups follow, numbered 1 to 20, each 36 bytes wide. JyoNChakukaisuK lies at
		/// relative offset 116 + ((N - 1) * 6 + (K - 1)) * 6. For Jyo3Chakukaisu2 that gives 116 +
		/// 13 * 6 = 194, which matches the literal SetData uses.
		/// </summary>
		public string Jyo1Chakukaisu1;
		public string Jyo1Chakukaisu2;
		public string Jyo1Chakukaisu3;
		public string Jyo1Chakukaisu4;
		public string Jyo1Chakukaisu5;
		public string Jyo1Chakukaisu6;
		public string Jyo2Chakukaisu1;
		public string Jyo2Chakukaisu2;
		public string Jyo2Chakukaisu3;
		public string Jyo2Chakukaisu4;
		public string Jyo2Chakukaisu5;
		public string Jyo2Chakukaisu6;
		public string Jyo3Chakukaisu1;
		public string Jyo3Chakukaisu2;
		public string Jyo3Chakukaisu3;
		public string Jyo3Chakukaisu4;
		public string Jyo3Chakukaisu5;
		public string Jyo3Chakukaisu6;
		public string Jyo4Chakukaisu1;
		public string Jyo4Chakukaisu2;
		public string Jyo4Chakukaisu3;
		public string Jyo4Chakukaisu4;
		public string Jyo4Chakukaisu5;
		public string Jyo4Chakukaisu6;
		public string Jyo5Chakukaisu1;
		public string Jyo5Chakukaisu2;
		public string Jyo5Chakukaisu3;
		public string Jyo5Chakukaisu4;
		public string Jyo5Chakukaisu5;
		public string Jyo5Chakukaisu6;
		public string Jyo6Chakukaisu1;
		public string Jyo6Chakukaisu2;
		public string Jyo6Chakukaisu3;
		public string Jyo6Chakukaisu4;
		public string Jyo6Chakukaisu5;
		public string Jyo6Chakukaisu6;
		public string Jyo7Chakukaisu1;
		public string Jyo7Chakukaisu2;
		public string Jyo7Chakukaisu3;
		public string Jyo7Chakukaisu4;
		public string Jyo7Chakukaisu5;
		public string Jyo7Chakukaisu6;
		public string Jyo8Chakukaisu1;
		public string Jyo8Chakukaisu2;
		public string Jyo8Chakukaisu3;
		public string Jyo8Chakukaisu4;
		public string Jyo8Chakukaisu5;
		public string Jyo8Chakukaisu6;
		public string Jyo9Chakukaisu1;
		public string Jyo9Chakukaisu2;
		public string Jyo9Chakukaisu3;
		public string Jyo9Chakukaisu4;
		public string Jyo9Chakukaisu5;
		public string Jyo9Chakukaisu6;
		/// <summary>
		/// Jyo10 begins at 116 + 9 * 36 = 440, about half-way through the Jyo range, which covers
		/// relative offsets 116 to 835.
		/// </summary>
		public string Jyo10Chakukaisu1;
		public string Jyo10Chakukaisu2;
		public string Jyo10Chakukaisu3;
		public string Jyo10Chakukaisu4;
		public string Jyo10Chakukaisu5;
		public string Jyo10Chakukaisu6;
		public string Jyo11Chakukaisu1;
		public string Jyo11Chakukaisu2;
		public string Jyo11Chakukaisu3;
		public string Jyo11Chakukaisu4;
		public string Jyo11Chakukaisu5;
		public string Jyo11Chakukaisu6;
		public string Jyo12Chakukaisu1;
		public string Jyo12Chakukaisu2;
		public string Jyo12Chakukaisu3;
		public string Jyo12Chakukaisu4;
		public string Jyo12Chakukaisu5;
		public string Jyo12Chakukaisu6;
		public string Jyo13Chakukaisu1;
		public string Jyo13Chakukaisu2;
		public string Jyo13Chakukaisu3;
		public string Jyo13Chakukaisu4;
		public string Jyo13Chakukaisu5;
		public string Jyo13Chakukaisu6;
		public string Jyo14Chakukaisu1;
		public string Jyo14Chakukaisu2;
		public string Jyo14Chakukaisu3;
		public string Jyo14Chakukaisu4;
		public string Jyo14Chakukaisu5;
		public string Jyo14Chakukaisu6;
		public string Jyo15Chakukaisu1;
		public string Jyo15Chakukaisu2;
		public string Jyo15Chakukaisu3;
		public string Jyo15Chakukaisu4;
		public string Jyo15Chakukaisu5;
		public string Jyo15Chakukaisu6;
		public string Jyo16Chakukaisu1;
		public string Jyo16Chakukaisu2;
		public string Jyo16Chakukaisu3;
		public string Jyo16Chakukaisu4;
		public string Jyo16Chakukaisu5;
		public string Jyo16Chakukaisu6;
		public string Jyo17Chakukaisu1;
		public string Jyo17Chakukaisu2;
		public string Jyo17Chakukaisu3;
		public string Jyo17Chakukaisu4;
		public string Jyo17Chakukaisu5;
		public string Jyo17Chakukaisu6;
		public string Jyo18Chakukaisu1;
		public string Jyo18Chakukaisu2;
		public string Jyo18Chakukaisu3;
		public string Jyo18Chakukaisu4;
		public string Jyo18Chakukaisu5;
		public string Jyo18Chakukaisu6;
		public string Jyo19Chakukaisu1;
		public string Jyo19Chakukaisu2;
		public string Jyo19Chakukaisu3;
		public string Jyo19Chakukaisu4;
		public string Jyo19Chakukaisu5;
		public string Jyo19Chakukaisu6;
		public string Jyo20Chakukaisu1;
		public string Jyo20Chakukaisu2;
		public string Jyo20Chakukaisu3;
		public string Jyo20Chakukaisu4;
		public string Jyo20Chakukaisu5;
		public string Jyo20Chakukaisu6;
		/// <summary>
		/// Six Kyori groups follow the last Jyo group. KyoriNChakukaisuK lies at relative offset
		/// 836 + ((N - 1) * 6 + (K - 1)) * 6. Kyori4Chakukaisu3 gives 836 + 20 * 6 = 956.
		/// </summary>
		public string Kyori1Chakukaisu1;
		public string Kyori1Chakukaisu2;
		public string Kyori1Chakukaisu3;
		public string Kyori1Chakukaisu4;
		public string Kyori1Chakukaisu5;
		public string Kyori1Chakukaisu6;
		public string Kyori2Chakukaisu1;
		public string Kyori2Chakukaisu2;
		public string Kyori2Chakukaisu3;
		public string Kyori2Chakukaisu4;
		public string Kyori2Chakukaisu5;
		public string Kyori2Chakukaisu6;
		public string Kyori3Chakukaisu1;
		public string Kyori3Chakukaisu2;
		public string Kyori3Chakukaisu3;
		public string Kyori3Chakukaisu4;
		public string Kyori3Chakukaisu5;
		public string Kyori3Chakukaisu6;
		public string Kyori4Chakukaisu1;
		public string Kyori4Chakukaisu2;
		public string Kyori4Chakukaisu3;
		public string Kyori4Chakukaisu4;
		public string Kyori4Chakukaisu5;
		public string Kyori4Chakukaisu6;
		public string Kyori5Chakukaisu1;
		public string Kyori5Chakukaisu2;
		public string Kyori5Chakukaisu3;
		public string Kyori5Chakukaisu4;
		public string Kyori5Chakukaisu5;
		public string Kyori5Chakukaisu6;
		/// <summary>
		/// Kyori6 is the last group. Its final field covers relative offsets 1046 to 1051, so one
		/// block spans 1052 bytes in total.
		/// </summary>
		public string Kyori6Chakukaisu1;
		public string Kyori6Chakukaisu2;
		public string Kyori6Chakukaisu3;
		public string Kyori6Chakukaisu4;
		public string Kyori6Chakukaisu5;
		public string Kyori6Chakukaisu6;

		/// <summary>
		/// 騎手情報から成績情報のデータセット。
		/// </summary>
		internal void SetData(int start, ref KISYU parent, int index, ECore.Code.EnumEncode encode)
		{
			// Fills every field of this block. The two identity fields come first from parent,
			// which is only read here. Everything else is sliced from the buffer reached through
			// ECoreBuffer, counting from start. The caller must pass a start that leaves at least
			// 1052 bytes in that buffer, because the last slice ends at start + 1052. Since this
			// is a struct, the call changes only the instance it is invoked on, and a copy taken
			// earlier keeps its old values.
			this.MakeDate = parent.MakeDate;
			this.KisyuCode = parent.KisyuCode;
			// index is zero-based and Num is one-based, so index 0 becomes "1". Num is not read
			// from the bytes at all; its value depends only on what the caller passes.
			this.Num = System.Convert.ToString(index + 1);
			// Each Conv call reads the given number of bytes at start plus a literal offset and
			// converts them with the caller's encode setting. The offsets are written out by hand.
			// Inserting or resizing one field therefore means shifting the literal of every field
			// after it.
			this.SetYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 4, encode);
			// Amount slices are 10 bytes apiece: 4 + 10 = 14, 14 + 10 = 24, 24 + 10 = 34, and the
			// last one ends at 34 + 10 = 44.
			this.HonSyokinHeichi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 4, 10, encode);
			this.HonSyokinSyogai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 14, 10, encode);
			this.FukaSyokinHeichi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 24, 10, encode);
			this.FukaSyokinSyogai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34, 10, encode);
			// Start of the 168 six-byte count slices (28 groups of six), covering relative offsets
			// 44 to 1051. The arithmetic is 44 + 168 * 6 = 1052.
			this.HeichiChakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 44, 6, encode);
			this.HeichiChakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 50, 6, encode);
			this.HeichiChakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 56, 6, encode);
			this.HeichiChakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 62, 6, encode);
			this.HeichiChakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 68, 6, encode);
			this.HeichiChakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 74, 6, encode);
			// The Syogai group starts at 44 + 36 = 80, right where the Heichi group ends.
			this.SyogaiChakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 80, 6, encode);
			this.SyogaiChakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 86, 6, encode);
			this.SyogaiChakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 92, 6, encode);
			this.SyogaiChakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 98, 6, encode);
			this.SyogaiChakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 104, 6, encode);
			this.SyogaiChakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 110, 6, encode);
			// Jyo1 starts at 80 + 36 = 116. Each later Jyo group starts 36 bytes after the one
			// before it: Jyo2 at 152, Jyo3 at 188, and so on.
			this.Jyo1Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 116, 6, encode);
			this.Jyo1Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 122, 6, encode);
			this.Jyo1Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 128, 6, encode);
			this.Jyo1Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 134, 6, encode);
			this.Jyo1Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 140, 6, encode);
			this.Jyo1Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 146, 6, encode);
			this.Jyo2Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 152, 6, encode);
			this.Jyo2Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 158, 6, encode);
			this.Jyo2Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 164, 6, encode);
			this.Jyo2Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 170, 6, encode);
			this.Jyo2Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 176, 6, encode);
			this.Jyo2Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 182, 6, encode);
			this.Jyo3Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 188, 6, encode);
			this.Jyo3Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 194, 6, encode);
			this.Jyo3Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 200, 6, encode);
			this.Jyo3Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 206, 6, encode);
			this.Jyo3Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 212, 6, encode);
			this.Jyo3Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 218, 6, encode);
			this.Jyo4Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 224, 6, encode);
			this.Jyo4Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 230, 6, encode);
			this.Jyo4Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 236, 6, encode);
			this.Jyo4Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 242, 6, encode);
			this.Jyo4Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 248, 6, encode);
			this.Jyo4Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 254, 6, encode);
			this.Jyo5Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 260, 6, encode);
			this.Jyo5Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 266, 6, encode);
			this.Jyo5Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 272, 6, encode);
			this.Jyo5Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 278, 6, encode);
			this.Jyo5Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 284, 6, encode);
			this.Jyo5Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 290, 6, encode);
			this.Jyo6Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 296, 6, encode);
			this.Jyo6Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 302, 6, encode);
			this.Jyo6Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 308, 6, encode);
			this.Jyo6Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 314, 6, encode);
			this.Jyo6Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 320, 6, encode);
			this.Jyo6Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 326, 6, encode);
			this.Jyo7Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 332, 6, encode);
			this.Jyo7Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 338, 6, encode);
			this.Jyo7Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 344, 6, encode);
			this.Jyo7Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 350, 6, encode);
			this.Jyo7Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 356, 6, encode);
			this.Jyo7Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 362, 6, encode);
			this.Jyo8Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 368, 6, encode);
			this.Jyo8Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 374, 6, encode);
			this.Jyo8Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 380, 6, encode);
			this.Jyo8Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 386, 6, encode);
			this.Jyo8Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 392, 6, encode);
			this.Jyo8Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 398, 6, encode);
			this.Jyo9Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 404, 6, encode);
			this.Jyo9Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 410, 6, encode);
			this.Jyo9Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 416, 6, encode);
			this.Jyo9Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 422, 6, encode);
			this.Jyo9Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 428, 6, encode);
			this.Jyo9Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 434, 6, encode);
			// Jyo10 starts at 116 + 9 * 36 = 440, and its six slices run 440, 446, 452, 458, 464,
			// 470.
			this.Jyo10Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 440, 6, encode);
			this.Jyo10Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 446, 6, encode);
			this.Jyo10Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 452, 6, encode);
			this.Jyo10Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 458, 6, encode);
			this.Jyo10Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 464, 6, encode);
			this.Jyo10Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 470, 6, encode);
			this.Jyo11Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 476, 6, encode);
			this.Jyo11Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 482, 6, encode);
			this.Jyo11Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 488, 6, encode);
			this.Jyo11Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 494, 6, encode);
			this.Jyo11Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 500, 6, encode);
			this.Jyo11Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 506, 6, encode);
			this.Jyo12Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 512, 6, encode);
			this.Jyo12Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 518, 6, encode);
			this.Jyo12Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 524, 6, encode);
			this.Jyo12Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 530, 6, encode);
			this.Jyo12Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 536, 6, encode);
			this.Jyo12Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 542, 6, encode);
			this.Jyo13Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 548, 6, encode);
			this.Jyo13Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 554, 6, encode);
			this.Jyo13Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 560, 6, encode);
			this.Jyo13Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 566, 6, encode);
			this.Jyo13Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 572, 6, encode);
			this.Jyo13Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 578, 6, encode);
			this.Jyo14Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 584, 6, encode);
			this.Jyo14Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 590, 6, encode);
			this.Jyo14Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 596, 6, encode);
			this.Jyo14Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 602, 6, encode);
			this.Jyo14Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 608, 6, encode);
			this.Jyo14Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 614, 6, encode);
			this.Jyo15Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 620, 6, encode);
			this.Jyo15Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 626, 6, encode);
			this.Jyo15Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 632, 6, encode);
			this.Jyo15Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 638, 6, encode);
			this.Jyo15Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 644, 6, encode);
			this.Jyo15Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 650, 6, encode);
			this.Jyo16Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 656, 6, encode);
			this.Jyo16Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 662, 6, encode);
			this.Jyo16Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 668, 6, encode);
			this.Jyo16Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 674, 6, encode);
			this.Jyo16Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 680, 6, encode);
			this.Jyo16Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 686, 6, encode);
			this.Jyo17Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 692, 6, encode);
			this.Jyo17Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 698, 6, encode);
			this.Jyo17Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 704, 6, encode);
			this.Jyo17Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 710, 6, encode);
			this.Jyo17Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 716, 6, encode);
			this.Jyo17Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 722, 6, encode);
			this.Jyo18Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 728, 6, encode);
			this.Jyo18Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 734, 6, encode);
			this.Jyo18Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 740, 6, encode);
			this.Jyo18Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 746, 6, encode);
			this.Jyo18Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 752, 6, encode);
			this.Jyo18Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 758, 6, encode);
			this.Jyo19Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 764, 6, encode);
			this.Jyo19Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 770, 6, encode);
			this.Jyo19Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 776, 6, encode);
			this.Jyo19Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 782, 6, encode);
			this.Jyo19Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 788, 6, encode);
			this.Jyo19Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 794, 6, encode);
			// Jyo20 is the last Jyo group, at 116 + 19 * 36 = 800, covering relative offsets 800
			// to 835.
			this.Jyo20Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 800, 6, encode);
			this.Jyo20Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 806, 6, encode);
			this.Jyo20Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 812, 6, encode);
			this.Jyo20Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 818, 6, encode);
			this.Jyo20Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 824, 6, encode);
			this.Jyo20Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 830, 6, encode);
			// Kyori1 starts at 116 + 20 * 36 = 836, directly after Jyo20 ends.
			this.Kyori1Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 836, 6, encode);
			this.Kyori1Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 842, 6, encode);
			this.Kyori1Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 848, 6, encode);
			this.Kyori1Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 854, 6, encode);
			this.Kyori1Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 860, 6, encode);
			this.Kyori1Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 866, 6, encode);
			this.Kyori2Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 872, 6, encode);
			this.Kyori2Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 878, 6, encode);
			this.Kyori2Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 884, 6, encode);
			this.Kyori2Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 890, 6, encode);
			this.Kyori2Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 896, 6, encode);
			this.Kyori2Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 902, 6, encode);
			this.Kyori3Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 908, 6, encode);
			this.Kyori3Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 914, 6, encode);
			this.Kyori3Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 920, 6, encode);
			this.Kyori3Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 926, 6, encode);
			this.Kyori3Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 932, 6, encode);
			this.Kyori3Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 938, 6, encode);
			this.Kyori4Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 944, 6, encode);
			this.Kyori4Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 950, 6, encode);
			this.Kyori4Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 956, 6, encode);
			this.Kyori4Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 962, 6, encode);
			this.Kyori4Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 968, 6, encode);
			this.Kyori4Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 974, 6, encode);
			this.Kyori5Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 980, 6, encode);
			this.Kyori5Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 986, 6, encode);
			this.Kyori5Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 992, 6, encode);
			this.Kyori5Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 998, 6, encode);
			this.Kyori5Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1004, 6, encode);
			this.Kyori5Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1010, 6, encode);
			// Kyori6 starts at 836 + 5 * 36 = 1016.
			this.Kyori6Chakukaisu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1016, 6, encode);
			this.Kyori6Chakukaisu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1022, 6, encode);
			this.Kyori6Chakukaisu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1028, 6, encode);
			this.Kyori6Chakukaisu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1034, 6, encode);
			this.Kyori6Chakukaisu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1040, 6, encode);
			// Last slice: relative offset 1046, 6 bytes, ending at 1052. The block width of 1052
			// bytes exists only implicitly in these literals; no field or constant here holds it.
			this.Kyori6Chakukaisu6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 1046, 6, encode);
		}

		/// <summary>
		/// キー名取得
		/// </summary>
		public static string[] GetKeys()
		{
			// nameof turns the field names into the strings "KisyuCode" and "Num" at compile time,
			// so renaming either field changes what GetKeys returns. A new array is built on every
			// call, so a caller that modifies the returned array does not affect later calls.
			return new string[] { nameof(KisyuCode), nameof(Num) };
		}
	}
}
