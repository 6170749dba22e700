/*
 * Decodes the header and two totals of a second record layout from the shared buffer
 * ECoreBuffer.byteBuff, each field read by ECoreEncode.Conv at a fixed offset from start. The
 * header matches HYOSU up to SyussoTosu, then holds one HatubaiFlag1 and eighteen HenkanUma bytes,
 * and the totals sit far away at 102866. HYOSU_SANRENTAN copies MakeDate and the race key from a
 * HYOSU2 passed by ref, so that instance needs SetData first.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数1レコード </summary>
	public struct HYOSU2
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
		/// <summary> 発売フラグ3連単 </summary>
		public string HatubaiFlag1;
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
		/// <summary> 票数３連単情報</summary>
		public string HyoTotal1;
		/// <summary> 全返還同着有無区分</summary>
		public string HyoTotal2;

		/// <summary>
		/// Overwrites the fields in place, so it must be called on the stored struct itself, not on
		/// a copy; it reads only ECoreBuffer.byteBuff at the given start.
		/// </summary>
		internal void SetData(int start, EnumEncode encode)
		{
			// Offsets 0 to 30 use the same widths as HYOSU.SetData, so both layouts agree up to
			// SyussoTosu at 29.
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
			this.Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);
			this.MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);
			this.JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);
			this.Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);
			this.Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);
			this.RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);
			this.TorokuTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 2, encode);
			this.SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 29, 2, encode);
			// From here the layout departs from HYOSU: a single flag at 31, then HenkanUmaN at
			// start + 31 + N, covering 32 to 49.
			this.HatubaiFlag1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 31, 1, encode);
			this.HenkanUma1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 32, 1, encode);
			this.HenkanUma2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 33, 1, encode);
			this.HenkanUma3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 34, 1, encode);
			this.HenkanUma4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 35, 1, encode);
			this.HenkanUma5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 36, 1, encode);
			this.HenkanUma6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 37, 1, encode);
			this.HenkanUma7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 38, 1, encode);
			this.HenkanUma8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 39, 1, encode);
			this.HenkanUma9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 40, 1, encode);
			this.HenkanUma10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 41, 1, encode);
			this.HenkanUma11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 42, 1, encode);
			this.HenkanUma12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 43, 1, encode);
			this.HenkanUma13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 44, 1, encode);
			this.HenkanUma14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 45, 1, encode);
			this.HenkanUma15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 46, 1, encode);
			this.HenkanUma16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 47, 1, encode);
			this.HenkanUma17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 48, 1, encode);
			this.HenkanUma18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 49, 1, encode);
			// Bytes 50 to 102865 are not read into this struct; the two 11-byte totals sit at
			// 102866 and 102877, so one record read here reaches start + 102887.
			this.HyoTotal1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 102866, 11, encode);
			this.HyoTotal2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 102877, 11, encode);
		}

		/// <summary>
		/// Returns a new array with the same five race key names as HYOSU.GetKeys; the strings must
		/// match the field names above, so renaming a field means editing this list.
		/// </summary>
		public static string[] GetKeys()
		{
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
