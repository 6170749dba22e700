/*
 * Holds the race-level part of a record and fills it from fixed-width fields of
 * ECoreBuffer.byteBuff, decoding each with ECoreEncode.Conv and the given encoding. The layout
 * matches RACE byte for byte through GradeCD at 614 and then diverges: it has no GradeCDBefore, no
 * JyokenName and no other Before fields. HandiDate and a three-byte TorokuTosu close it, for 655
 * bytes in all. TOKU.SetData copies this struct's identifying fields into each entry, so this
 * struct must be filled before its entries. GetKeys returns the same five names as RACE.
 */
using ECore.Code;
using ECore.Util;

//
// 特別登録馬/レースCLASS
//
namespace ECore.Struct
{
	/// <summary>
	/// Because TOKU_RACE is a struct, its fields are null until SetData runs. TOKU.SetData receives
	/// it by ref, so each entry reads this instance directly.
	/// </summary>
	public struct TOKU_RACE
	{
		public string RecordSpec; //レコード種別
		public string DataKubun;  //データ区分
		public string MakeDate;   //データ作成年月日
		public string Year;       //開催年
		public string MonthDay;   //開催月日
		public string JyoCD;      //競馬場コード
		public string Kaiji;      //開催回[第N回]
		public string Nichiji;    //開催日目[N日目]
		public string RaceNum;    //競走番号
		public string YoubiCD;    //曜日コード
		public string TokuNum;    //特別競走番号
		public string Hondai;     //競走名本題
		public string Fukudai;    //競走名副題
		public string Kakko;      //競走名カッコ内
		public string HondaiEng;  //競走名本題欧字
		public string FukudaiEng; //競走名副題欧字
		public string KakkoEng;   //競走名カッコ内欧字
		public string Ryakusyo10; //競走名略称１０字
		public string Ryakusyo6;  //競走名略称６字
		public string Ryakusyo3;  //競走名略称３字
		public string Kubun;      //競走名区分
		public string Nkai;       //重賞回次[第N回]
		public string GradeCD;    //グレードコード()
		public string SyubetuCD;  //競走種別コード
		public string KigoCD;     //競走記号コード
		public string JyuryoCD;   //重量種別コード
		public string JyokenCD1;  //競走条件コード①
		public string JyokenCD2;  //競走条件コード②
		public string JyokenCD3;  //競走条件コード③
		public string JyokenCD4;  //競走条件コード④
		public string JyokenCD5;  //競走条件コード⑤
		public string Kyori;      //距離
		public string TrackCD;    //トラックコード
		public string CourseKubunCD; //コース区分
		public string HandiDate;  //ハンデ発表日
		public string TorokuTosu; //特別競走登録頭数
		#region コンストラクタ
		/// <summary>
		/// Here start must point at the record's first byte. At least 655 bytes must follow it in
		/// the buffer, since the last read is three bytes at start + 652.
		/// </summary>
		internal void SetData( int start, EnumEncode encode )
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 3, 8, encode);
			this.Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 11, 4, encode);
			this.MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 15, 4, encode);
			this.JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 19, 2, encode);
			this.Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 21, 2, encode);
			this.Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 23, 2, encode);
			this.RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 25, 2, encode);
			this.YoubiCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 27, 1, encode);
			this.TokuNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 28, 4, encode);
			this.Hondai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 32, 60, encode);
			this.Fukudai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 92, 60, encode);
			this.Kakko = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 152, 60, encode);
			this.HondaiEng = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 212, 120, encode);
			this.FukudaiEng = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 332, 120, encode);
			this.KakkoEng = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 452, 120, encode);
			this.Ryakusyo10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 572, 20, encode);
			this.Ryakusyo6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 592, 12, encode);
			this.Ryakusyo3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 604, 6, encode);
			this.Kubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 610, 1, encode);
			this.Nkai = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 611, 3, encode);
			this.GradeCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 614, 1, encode);
			// SyubetuCD is at 615 because no GradeCDBefore byte follows GradeCD. Each later offset
			// here is one less than in RACE until Kyori, where the absent 60-byte JyokenName makes
			// it 636 instead of 697.
			this.SyubetuCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 615, 2, encode);
			this.KigoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 617, 3, encode);
			this.JyuryoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 620, 1, encode);
			this.JyokenCD1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 621, 3, encode);
			this.JyokenCD2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 624, 3, encode);
			this.JyokenCD3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 627, 3, encode);
			this.JyokenCD4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 630, 3, encode);
			this.JyokenCD5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 633, 3, encode);
			// Kyori, TrackCD and CourseKubunCD are read back to back, at 4, 2 and 2 bytes, with no
			// Before copies between them, and they end at 644.
			this.Kyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 636, 4, encode);
			this.TrackCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 640, 2, encode);
			this.CourseKubunCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 642, 2, encode);
			// HandiDate is eight bytes wide. TorokuTosu here takes three bytes, one more than the
			// two-byte TorokuTosu in RACE.
			this.HandiDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 644, 8, encode);
			this.TorokuTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff, start + 652, 3, encode);
		}
		#endregion
		#region 自身の限定キー取得
		/// <summary>
		/// 自身の限定キー取得
		/// </summary>
		public static string[] GetKeys()
		{
			// Each call returns a fresh array. Its names match this struct's fields and the first
			// five names of TOKU's key.
			return new string[] 
			{
				"Year",
				"JyoCD",
				"Kaiji",
				"Nichiji",
				"RaceNum"
			};
		}
		#endregion
	}
}
