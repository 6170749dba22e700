/*
 * Decodes the fixed-width header and totals block of one record from the shared static buffer
 * ECoreBuffer.byteBuff into string fields. Every field is measured from a caller-supplied start
 * offset and converted by ECoreEncode.Conv with the caller's encoding. SetData fills the header
 * from consecutive bytes 0 to 82, then jumps to offset 28799 for fourteen 11-byte totals, so bytes
 * 83 to 28798 are never read into this type. HYOSU_TANPUKU, HYOSU_UMARENWIDE, HYOSU_UMATAN,
 * HYOSU_WAKU and HYOSU_SANREN copy MakeDate and the race key fields from a HYOSU passed by ref, so
 * that HYOSU needs SetData run first or they copy null strings from a default struct.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数1レコード </summary>
	public struct HYOSU
    {
		/// <summary> レコード種別ID </summary>
		public string RecordSpec;
		/// <summary> データ区分 </summary>
		public string DataKubun;
		/// <summary> データ作成年月日 </summary>
		public string MakeDate;
		/// <summary> 開催年</summary>
		public string Year;
		/// <summary> 開催月日</summary>
		public string MonthDay;
		/// <summary> 場コード </summary>
		public string JyoCD;
		/// <summary> 開催回[第N回] </summary>
		public string Kaiji;
		/// <summary> 開催日[N日目] </summary>
		public string Nichiji;
		/// <summary> レース番号 </summary>
		public string RaceNum;
		/// <summary> 登録頭数 </summary>
		public string TorokuTosu;
		/// <summary> 出走頭数 </summary>
		public string SyussoTosu;
		/// <summary> 発売フラグ1 </summary>
		public string HatubaiFlag1;
		/// <summary> 発売フラグ2 </summary>
		public string HatubaiFlag2;
		/// <summary> 発売フラグ3 </summary>
		public string HatubaiFlag3;
		/// <summary> 発売フラグ4 </summary>
		public string HatubaiFlag4;
		/// <summary> 発売フラグ5 </summary>
		public string HatubaiFlag5;
		/// <summary> 発売フラグ6 </summary>
		public string HatubaiFlag6;
		/// <summary> 発売フラグ7 </summary>
		public string HatubaiFlag7;
		/// <summary> 複勝着払キー</summary>
		public string FukuChakuBaraiKey;
		/// <summary> 返還馬番1 </summary>
		public string HenkanUma1;
		/// <summary> 返還馬番2 </summary>
		public string HenkanUma2;
		/// <summary> 返還馬番3 </summary>
		public string HenkanUma3;
		/// <summary> 返還馬番4 </summary>
		public string HenkanUma4;
		/// <summary> 返還馬番5 </summary>
		public string HenkanUma5;
		/// <summary> 返還馬番6 </summary>
		public string HenkanUma6;
		/// <summary> 返還馬番7 </summary>
		public string HenkanUma7;
		/// <summary> 返還馬番8 </summary>
		public string HenkanUma8;
		/// <summary> 返還馬番9 </summary>
		public string HenkanUma9;
		/// <summary> 返還馬番10</summary>
		public string HenkanUma10;
		/// <summary> 返還馬番11</summary>
		public string HenkanUma11;
		/// <summary> 返還馬番12</summary>
		public string HenkanUma12;
		/// <summary> 返還馬番13</summary>
		public string HenkanUma13;
		/// <summary> 返還馬番14</summary>
		public string HenkanUma14;
		/// <summary> 返還馬番15</summary>
		public string HenkanUma15;
		/// <summary> 返還馬番16</summary>
		public string HenkanUma16;
		/// <summary> 返還馬番17</summary>
		public string HenkanUma17;
		/// <summary> 返還馬番18</summary>
		public string HenkanUma18;
		/// <summary> 返還馬番19</summary>
		public string HenkanUma19;
		/// <summary> 返還馬番20</summary>
		public string HenkanUma20;
		/// <summary> 返還馬番21</summary>
		public string HenkanUma21;
		/// <summary> 返還馬番22</summary>
		public string HenkanUma22;
		/// <summary> 返還馬番23</summary>
		public string HenkanUma23;
		/// <summary> 返還馬番24</summary>
		public string HenkanUma24;
		/// <summary> 返還馬番25</summary>
		public string HenkanUma25;
		/// <summary> 返還馬番26</summary>
		public string HenkanUma26;
		/// <summary> 返還馬番27</summary>
		public string HenkanUma27;
		/// <summary> 返還馬番28</summary>
		public string HenkanUma28;
		/// <summary> 返還枠番1 </summary>
		public string HenkanWaku1;
		/// <summary> 返還枠番2 </summary>
		public string HenkanWaku2;
		/// <summary> 返還枠番3 </summary>
		public string HenkanWaku3;
		/// <summary> 返還枠番4 </summary>
		public string HenkanWaku4;
		/// <summary> 返還枠番5 </summary>
		public string HenkanWaku5;
		/// <summary> 返還枠番6 </summary>
		public string HenkanWaku6;
		/// <summary> 返還枠番7 </summary>
		public string HenkanWaku7;
		/// <summary> 返還枠番8 </summary>
		public string HenkanWaku8;
		/// <summary> 返還同枠判別情報1</summary>
		public string HenkanDoWaku1;
		/// <summary> 返還同枠判別情報2</summary>
		public string HenkanDoWaku2;
		/// <summary> 返還同枠判別情報3</summary>
		public string HenkanDoWaku3;
		/// <summary> 返還同枠判別情報4</summary>
		public string HenkanDoWaku4;
		/// <summary> 返還同枠判別情報5</summary>
		public string HenkanDoWaku5;
		/// <summary> 返還同枠判別情報6</summary>
		public string HenkanDoWaku6;
		/// <summary> 返還同枠判別情報7</summary>
		public string HenkanDoWaku7;
		/// <summary> 返還同枠判別情報8</summary>
		public string HenkanDoWaku8;
		/// <summary> 票数単勝情報</summary>
		public string HyoTotal1;
		/// <summary> 票数複勝情報</summary>
		public string HyoTotal2;
        /// <summary> 票数枠連情報</summary>
        public string HyoTotal3;
		/// <summary> 票数馬連情報</summary>
		public string HyoTotal4;
		/// <summary> 票数ワイド情報</summary>
		public string HyoTotal5;
		/// <summary> 票数馬単情報</summary>
		public string HyoTotal6;
		/// <summary> 票数3連複情報</summary>
		public string HyoTotal7;
		/// <summary> 票数3連単情報</summary>
		public string HyoTotal8;
        /// <summary> 登録票数</summary>
        public string HyoTotal9;
        /// <summary> 投票票数 </summary>
        public string HyoTotal10;
		/// <summary> 返還票数 </summary>
		public string HyoTotal11;
		/// <summary> 全返還同着有無区分 </summary>
		public string HyoTotal12;
		/// <summary> 返還対象票数 </summary>
		public string HyoTotal13;
		/// <summary> 返還対象票発売フラグ</summary>
		public string HyoTotal14;

		/// <summary>
		/// Overwrites every field in place; because HYOSU is a struct, calling this on a copy, such
		/// as a value returned by a property, leaves the original unchanged. It reads nothing but
		/// ECoreBuffer.byteBuff, so the buffer must already hold the record at start, and later
		/// loads into that buffer do not alter the strings already stored here.
		/// </summary>
		internal void SetData(int start, EnumEncode encode)
		{
			// Offsets are cumulative: each field starts where the previous one ends (RecordSpec at
			// 0 for 2 bytes, DataKubun at 2 for 1, MakeDate at 3 for 8, Year at 11 for 4), so
			// changing any width means shifting every later offset. With start 100, Year is read
			// from bytes 111 to 114.
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
			this.Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);
			this.MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);
			// JyoCD, Kaiji, Nichiji and RaceNum sit at 19, 21, 23 and 25, two bytes each; together
			// with Year they are the fields GetKeys names.
			this.JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);
			this.Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);
			this.Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);
			this.RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);
			// TorokuTosu and SyussoTosu are two-byte fields at 27 and 29, ending the race header
			// at byte 30.
			this.TorokuTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 2, encode);
			this.SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 29, 2, encode);
			// The seven one-byte HatubaiFlag fields fill bytes 31 to 37, and FukuChakuBaraiKey
			// follows at 38.
			this.HatubaiFlag1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 31, 1, encode);
			this.HatubaiFlag2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 32, 1, encode);
			this.HatubaiFlag3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 33, 1, encode);
			this.HatubaiFlag4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34, 1, encode);
			this.HatubaiFlag5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 35, 1, encode);
			this.HatubaiFlag6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 36, 1, encode);
			this.HatubaiFlag7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 37, 1, encode);
			this.FukuChakuBaraiKey = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 38, 1, encode);
			// HenkanUmaN is one byte at start + 38 + N, so the twenty-eight fields cover 39 to 66.
			this.HenkanUma1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);
			this.HenkanUma2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 40, 1, encode);
			this.HenkanUma3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 1, encode);
			this.HenkanUma4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 42, 1, encode);
			this.HenkanUma5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 43, 1, encode);
			this.HenkanUma6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 44, 1, encode);
			this.HenkanUma7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 45, 1, encode);
			this.HenkanUma8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 46, 1, encode);
			this.HenkanUma9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 47, 1, encode);
			this.HenkanUma10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 48, 1, encode);
			this.HenkanUma11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 49, 1, encode);
			this.HenkanUma12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 50, 1, encode);
			this.HenkanUma13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 51, 1, encode);
			this.HenkanUma14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 52, 1, encode);
			this.HenkanUma15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 53, 1, encode);
			this.HenkanUma16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 54, 1, encode);
			this.HenkanUma17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 55, 1, encode);
			this.HenkanUma18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 56, 1, encode);
			this.HenkanUma19 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 57, 1, encode);
			this.HenkanUma20 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 58, 1, encode);
			this.HenkanUma21 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 59, 1, encode);
			this.HenkanUma22 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 60, 1, encode);
			this.HenkanUma23 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 61, 1, encode);
			this.HenkanUma24 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 62, 1, encode);
			this.HenkanUma25 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 63, 1, encode);
			this.HenkanUma26 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 64, 1, encode);
			this.HenkanUma27 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 65, 1, encode);
			this.HenkanUma28 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 66, 1, encode);
			// HenkanWakuN is one byte at start + 66 + N, covering 67 to 74.
			this.HenkanWaku1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 67, 1, encode);
			this.HenkanWaku2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 68, 1, encode);
			this.HenkanWaku3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 69, 1, encode);
			this.HenkanWaku4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 70, 1, encode);
			this.HenkanWaku5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 71, 1, encode);
			this.HenkanWaku6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 72, 1, encode);
			this.HenkanWaku7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 73, 1, encode);
			this.HenkanWaku8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 74, 1, encode);
			// HenkanDoWakuN is one byte at start + 74 + N; HenkanDoWaku8 at 82 is the last header
			// byte read, and nothing from 83 to 28798 lands in this struct.
			this.HenkanDoWaku1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 75, 1, encode);
			this.HenkanDoWaku2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 76, 1, encode);
			this.HenkanDoWaku3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 77, 1, encode);
			this.HenkanDoWaku4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 78, 1, encode);
			this.HenkanDoWaku5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 79, 1, encode);
			this.HenkanDoWaku6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 80, 1, encode);
			this.HenkanDoWaku7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 81, 1, encode);
			this.HenkanDoWaku8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 82, 1, encode);
			// The totals block starts at 28799 with fourteen 11-byte fields, HyoTotalN at start +
			// 28799 + 11 × (N − 1); for N = 4 that gives 28799 + 33 = 28832.
			this.HyoTotal1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28799, 11, encode);
			this.HyoTotal2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28810, 11, encode);
			this.HyoTotal3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28821, 11, encode);
			this.HyoTotal4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28832, 11, encode);
			this.HyoTotal5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28843, 11, encode);
			this.HyoTotal6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28854, 11, encode);
			this.HyoTotal7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28865, 11, encode);
			this.HyoTotal8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28876, 11, encode);
			this.HyoTotal9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28887, 11, encode);
			this.HyoTotal10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28898, 11, encode);
			this.HyoTotal11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28909, 11, encode);
			this.HyoTotal12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28920, 11, encode);
			this.HyoTotal13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28931, 11, encode);
			// HyoTotal14 covers 28942 to 28952, so one record read here reaches start + 28952.
			this.HyoTotal14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28942, 11, encode);
		}

		/// <summary>
		/// Returns the names, spelled exactly as the fields above, of the five fields that identify
		/// one race; a new array is built on each call, so a caller may change it without affecting
		/// other callers.
		/// </summary>
		public static string[] GetKeys()
		{
			// The compiler does not check these strings against the field names, so renaming Year,
			// JyoCD, Kaiji, Nichiji or RaceNum requires editing this list too.
			string[] keys = new string[]
					{
						"Year",
						"JyoCD",
						"Kaiji",
						"Nichiji",
						"RaceNum"
					 };

			return keys;
		}
	}
}
