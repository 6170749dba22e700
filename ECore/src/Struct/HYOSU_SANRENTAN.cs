/*
 * Holds one entry of a per-combination table: seven fields copied from a HYOSU2 parent plus three
 * fixed-width fields read from ECoreBuffer.byteBuff at the caller's start offset.
 */
using ECore.Code;
using ECore.Util;

namespace ECore.Struct
{
	/// <summary> 票数３連単</summary>
	public struct HYOSU_SANRENTAN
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
		/// <summary> 組番 010203 | 010204 | 010206 | 010302 | 010304 | 010306 | 010402 | 010403 | 010406 | 010602 | 010603 | 010604 | 020103 | 020104 | 020106 | 020301 | 020304 | 020306 | 020401 | 020403 | 020406 | 020601 | 020603 | 020604 | 030102 | 030104 | 030106 | 030201 | 030204 | 030206 | 030401 | 030402 | 030406 | 030601 | 030602 | 030604 | 040102 | 040103 | 040106 | 040201 | 040203 | 040206 | 040301 | 040302 | 040306 | 040601 | 040602 | 040603 | 060102 | 060103 | 060104 | 060201 | 060203 | 060204 | 060301 | 060302 | 060304 | 060401 | 060402 | 060403 |							 </summary>
		public string Kumi;
		/// <summary> 票数なし時:0		 </summary>
		public string Hyo;
		/// <summary> 票数同着時:500		 </summary>
		public string Ninki;

		/// <summary>
		/// parent is passed by ref so the struct is not copied; if its SetData has not run, the
		/// copied fields are null.
		/// </summary>
		internal void SetData(int start, ref HYOSU2 parent, EnumEncode encode)
		{
			this.MakeDate	= parent.MakeDate;
			this.Year		= parent.Year;
			this.MonthDay	= parent.MonthDay;
			this.JyoCD		= parent.JyoCD;
			this.Kaiji		= parent.Kaiji;
			this.Nichiji	= parent.Nichiji;
			this.RaceNum	= parent.RaceNum;

			// One entry spans 21 bytes: Kumi 6, Hyo 11 and Ninki 4, the last one byte wider than
			// the Ninki read by HYOSU_SANREN.
			this.Kumi			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 6, encode);
			this.Hyo			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 6, 11, encode);
			this.Ninki			= ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 17, 4, encode);
		}

		/// <summary>
		/// Adds Kumi to the five race key names, giving six.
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
