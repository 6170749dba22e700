using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数単勝複勝情報</summary>
	public struct HYOSU_TANPUKU
	{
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
		/// <summary> 馬番 </summary>
		public string Umaban;
		/// <summary> 単勝票数 </summary>
		public string TanHyo;
		/// <summary> 単勝人気順 </summary>
		public string TanNinki;
		/// <summary> 複勝票数 </summary>
		public string FukuHyo;
		/// <summary> 複勝人気順 </summary>
		public string FukuNinki;

		/// <summary>
		/// The parent must already have been filled by HYOSU.SetData, since the race identifiers
		/// are copied from it rather than read from the buffer.
		/// </summary>
		internal void SetData(int start, ref HYOSU parent, EnumEncode encode)
		{
			this.MakeDate = parent.MakeDate;
			this.Year = parent.Year;
			this.MonthDay = parent.MonthDay;
			this.JyoCD = parent.JyoCD;
			this.Kaiji = parent.Kaiji;
			this.Nichiji = parent.Nichiji;
			this.RaceNum = parent.RaceNum;
			// One win entry is 15 bytes (2 + 11 + 2). The place values for the same horse are read
			// 422 bytes further on, so start must point into the win block, not the place block.
			this.Umaban = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
			this.TanHyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 11, encode);
			this.TanNinki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 13, 2, encode);
			this.FukuHyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 422, 11, encode);
			this.FukuNinki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 433, 2, encode);
		}

		/// <summary>
		/// Umaban is added to the race key, so each horse in a race gets one row.
		/// </summary>
		public static string[] GetKeys()
		{
			string[] keys = new string[]
					{
						"Year",
						"JyoCD",
						"Kaiji",
						"Nichiji",
						"RaceNum",
						"Umaban"
					 };

			return keys;
		}
	}
}
