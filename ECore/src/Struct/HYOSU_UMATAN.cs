using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数馬単</summary>
	public struct HYOSU_UMATAN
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
		/// <summary> 馬単票数 No Bet	0000 票データ種別(何もない)	0001 通常データ 同着データ(2 桁の同着番号)0500 馬券発売がない					 </summary>
		public string Hyo;
		/// <summary> 馬単人気順 </summary>
		public string Ninki;

		/// <summary>
		/// The parent must already be filled. Each exacta entry is 18 bytes (4 + 11 + 3) at start,
		/// with Kumi holding the ordered pair.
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
			this.Hyo			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 4, 11, encode);
			this.Ninki			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 3, encode);
		}

		/// <summary>
		/// Kumi is added to the race key, so there is one row per ordered combination.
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
