/*
 * Holds one horse entry for a race and fills it from two sources. Seven date and race-identifying
 * fields are copied from a parent TOKU_RACE, and the other ten are cut from ECoreBuffer.byteBuff
 * at fixed offsets from start. The parent must therefore be filled first. GetKeys returns the same
 * five race field names as TOKU_RACE, plus Num.
 */
using ECore.Code;
using ECore.Util;

//
// 特別登録馬CLASS
//
namespace ECore.Struct
{
	public struct TOKU
	{
		public string MakeDate;		//データ作成年月日
		public string Year;			//開催年
		public string MonthDay;		//開催月日
		public string JyoCD;		//競馬場コード
		public string Kaiji;		//開催回[第N回]
		public string Nichiji;		//開催日目[N日目]
		public string RaceNum;		//競走番号
		public string Num;			//馬番
		public string KettoNum;		//血統登録番号
		public string Bamei;		//馬名
		public string UmaKigoCD;	//馬記号コード
		public string SexCD;		//性別コード
		public string TozaiCD;		//調教師東西所属コード
		public string ChokyosiCode;	//調教師コード
		public string ChokyosiRyakusyo;		//調教師略称
		public string Futan;		//負担重量
		public string Koryu;		//交流コード
		#region コンストラクタ
		/// <summary>
		/// Here start is the offset of this entry, not of the whole record. The reads cover start
		/// through start + 69, which is 70 bytes, and each is decoded with encoding. The parent is
		/// passed by ref and is only read.
		/// </summary>
		internal void SetData( int start, ref TOKU_RACE parent, EnumEncode encode )
		{
			this.MakeDate			= parent.MakeDate;
			this.Year				= parent.Year;
			this.MonthDay			= parent.MonthDay;
			this.JyoCD				= parent.JyoCD;
			this.Kaiji				= parent.Kaiji;
			this.Nichiji			= parent.Nichiji;
			this.RaceNum			= parent.RaceNum;

			this.Num				= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start		, 3		, encode );
			this.KettoNum			= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 3	, 10	, encode );
			this.Bamei				= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 13, 36	, encode );
			this.UmaKigoCD			= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 49, 2		, encode );
			this.SexCD				= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 51, 1		, encode );
			this.TozaiCD			= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 52, 1		, encode );
			this.ChokyosiCode		= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 53, 5		, encode );
			this.ChokyosiRyakusyo	= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 58, 8		, encode );
			this.Futan				= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 66, 3		, encode );
			this.Koryu				= ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 69, 1		, encode );
		}
		#endregion
		#region 自身の限定キー取得
		/// <summary>
		/// 自身の限定キー取得
		/// </summary>
		public static string[] GetKeys()
		{
			// Num is appended to the five race key names, which makes six names in all.
			return new string[]
			{
				"Year",
				"JyoCD",
				"Kaiji",
				"Nichiji",
				"RaceNum",
				"Num",
			};
		}
		#endregion
	}
}
