using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数馬連、ワイド情報</summary>
	public struct HYOSU_UMARENWIDE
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
		/// <summary> 組番 </summary>
		public string Kumi;
		/// <summary> 馬連票数 No Bet	0000 票データ種別(何もない)	0001 通常データ 同着データ(2 桁の同着番号) 0500 馬券発売がない					 </summary>
		public string UmarenHyo;
		/// <summary> 馬連人気順 </summary>
		public string UmarenNinki;
		/// <summary> ワイド票数 No Bet	0000 票データ種別(何もない)	0001 通常データ 同着データ(2 桁の同着番号) 0500 馬券発売がない					 </summary>
		public string WideHyo;
		/// <summary> ワイド人気順 </summary>
		public string WideNinki;

		/// <summary>
		/// The parent must already be filled. A quinella entry is 18 bytes (4 + 11 + 3). The wide
		/// values for the same combination sit 2758 bytes past it, so start must point into the
		/// quinella block.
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

			this.Kumi			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 4, encode);
			this.UmarenHyo		= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 4, 11, encode);
			this.UmarenNinki	= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 3, encode);
			this.WideHyo		= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2758, 11, encode);
			this.WideNinki		= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2769, 3, encode);
		}

		/// <summary>
		/// Quinella and wide share one row per combination, so Kumi alone extends the race key.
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
