using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数3連複</summary>
	public struct HYOSU_SANREN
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
		/// <summary> 組番 010203 ｜ 010204 ｜ 010206 ｜ 010304 ｜ 010306 ｜ 010406 ｜ 020304 ｜ 020306 ｜ 020406 ｜ 030406 |</summary>
		public string Kumi;
		/// <summary> 票数なし時:0		 </summary>
		public string Hyo;
		/// <summary> 票数同着時:500		 </summary>
		public string Ninki;

		/// <summary>
		/// The parent must already be filled. Each trio entry is 20 bytes (6 + 11 + 3), because the
		/// three-horse Kumi takes 6 bytes.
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

			this.Kumi			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 6, encode);
			this.Hyo			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 6, 11, encode);
			this.Ninki			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 17, 3, encode);
		}

		/// <summary>
		/// Kumi is added to the race key, so there is one row per three-horse combination.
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
