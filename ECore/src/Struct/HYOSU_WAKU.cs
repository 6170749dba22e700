using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数枠連</summary>
	public struct HYOSU_WAKU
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
		/// <summary> 組番 1-3 1-5 3-5 1-1 2-4 1-4 4-5 3-3 2-2 2-5 1-2 2-3 3-4 3-6 4-6 4-4 5-5 6-6 5-6</summary>
		public string Kumi;
		/// <summary> 票数なし時:0		 </summary>
		public string Hyo;
		/// <summary> 票数同着時:500		 </summary>
		public string Ninki;

		/// <summary>
		/// The parent must already be filled, because the race identifiers come from it. Only the
		/// 15-byte entry (2 + 11 + 2) is read from the buffer at start.
		/// </summary>
		internal void SetData(int start, ref HYOSU parent, EnumEncode encode)
		{
			this.MakeDate	= parent.MakeDate;
			this.Year		= parent.Year;
			this.MonthDay	= parent.MonthDay;
			this.JyoCD		= parent.JyoCD;
			this.Kaiji		= parent.Kaiji;
			this.Nichiji	= parent.Nichiji;
			this.RaceNum	= parent.RaceNum;

			this.Kumi		= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
			this.Hyo		= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 11, encode);
			this.Ninki		= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 13, 2, encode);
		}

		/// <summary>
		/// Kumi is added to the race key, so there is one row per bracket combination in a race.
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
						"Kumi"
					 };

			return keys;
		}
	}
}
