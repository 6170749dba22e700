using ECore.Code;
using ECore.Util;

//
// 馬毎レース情報CLASS
//
namespace ECore.Struct
{
	/// <summary>
	/// One fixed-width SE record (馬毎レース情報). The fields follow the column order of the
	/// N_UMA_RACE insert statement.
	/// </summary>
	public struct UMA_RACE
	{
		/// <summary>
		/// Every field is a string, so a default UMA_RACE has all of them null until SetData has
		/// run on that same instance. Because this is a struct, calling SetData on a copy leaves
		/// the original unchanged.
		/// </summary>
		public string RecordSpec; //レコード種別
		public string DataKubun; //データ区分
		public string MakeDate; //データ作成年月日
		public string Year; //開催年
		public string MonthDay; //開催月日
		public string JyoCD; //競馬場コード
		public string Kaiji; //開催回[第N回]
		public string Nichiji; //開催日目[N日目]
		public string RaceNum; //競走番号
		public string Wakuban; //枠番
		public string Umaban; //馬番
		public string KettoNum; //血統登録番号
		public string Bamei; //馬名
		public string UmaKigoCD; //馬記号コード
		public string SexCD; //性別コード
		public string HinsyuCD; //品種コード
		public string KeiroCD; //毛色コード
		public string Barei; //馬齢
		public string TozaiCD; //東西所属コード
		public string ChokyosiCode; //調教師コード
		public string ChokyosiRyakusyo; //調教師名略称
		public string BanusiCode; //馬主コード
		public string BanusiName; //馬主名(法人格無)
		public string Fukusyoku; //服色標示
		public string Reserved1; //予備
		public string Futan; //負担重量
		public string FutanBefore; //変更前負担重量
		public string Blinker; //ブリンカー使用区分
		public string Reserved2; //予備
		public string KisyuCode; //騎手コード
		public string KisyuCodeBefore; //変更前騎手コード
		public string KisyuRyakusyo; //騎手名略称
		public string KisyuRyakusyoBefore; //変更前騎手名略称
		public string MinaraiCD; //騎手見習コード
		public string MinaraiCDBefore; //変更前騎手見習コード
		public string BaTaijyu; //馬体重
		public string ZogenFugo; //増減符号
		public string ZogenSa; //増減差
		public string IJyoCD; //異常区分コード
		public string NyusenJyuni; //入線順位
		public string KakuteiJyuni; //確定着順
		public string DochakuKubun; //同着区分
		public string DochakuTosu; //同着頭数
		public string Time; //走破タイム
		public string ChakusaCD; //着差コード
		public string ChakusaCDP; //＋着差コード
		public string ChakusaCDPP; //＋＋着差コード
		public string Jyuni1c; //1コーナーでの順位
		public string Jyuni2c; //2コーナーでの順位
		public string Jyuni3c; //3コーナーでの順位
		public string Jyuni4c; //4コーナーでの順位
		public string Odds; //単勝オッズ
		public string Ninki; //単勝人気順
		public string Honsyokin; //獲得本賞金
		public string Fukasyokin; //獲得付加賞金
		public string Reserved3; //予備
		public string Reserved4; //予備
		public string HaronTimeL4; //後4ハロンタイム
		public string HaronTimeL3; //後3ハロンタイム
		public string KettoNum1; //1着馬相手馬情報 血統登録番号①
		public string Bamei1; //1着馬相手馬情報 馬名①
		public string KettoNum2; //1着馬相手馬情報 血統登録番号②
		public string Bamei2; //1着馬相手馬情報 馬名②
		public string KettoNum3; //1着馬相手馬情報 血統登録番号③
		public string Bamei3; //1着馬相手馬情報 馬名③
		public string TimeDiff; //タイム差
		public string RecordUpKubun; //レコード更新区分
		public string DMKubun; //マイニング区分
		public string DMTime; //マイニング予想走破タイム
		public string DMGosaP; //予想誤差(信頼度)＋
		public string DMGosaM; //予想誤差(信頼度)－
		public string DMJyuni; //マイニング予想順位
		public string KyakusituKubun; //今回レース脚質判定

		#region データセット
		/// <summary>
		/// Reads every field from ECoreBuffer.byteBuff, beginning at start.
		/// </summary>
		internal void SetData( int start, EnumEncode encode )
		{
			// Offsets are relative to start, and each one equals the previous offset plus the
			// previous length. For example, RecordSpec is 0+2, so DataKubun is at 2, and Fukusyoku
			// is 168+60, so Reserved1 is at 228. Widening or inserting a field means shifting
			// every later offset by the same amount.
			this.RecordSpec = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start, 2, encode );
			this.DataKubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 2, 1, encode );
			this.MakeDate = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 3, 8, encode );
			this.Year = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 11, 4, encode );
			this.MonthDay = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 15, 4, encode );
			this.JyoCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 19, 2, encode );
			this.Kaiji = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 21, 2, encode );
			this.Nichiji = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 23, 2, encode );
			this.RaceNum = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 25, 2, encode );
			this.Wakuban = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 27, 1, encode );
			this.Umaban = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 28, 2, encode );
			this.KettoNum = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 30, 10, encode );
			// Bamei is 36 bytes. The three opponent names below use the same width, and their
			// KettoNum fields reuse the 10 bytes used here.
			this.Bamei = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 40, 36, encode );
			this.UmaKigoCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 76, 2, encode );
			this.SexCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 78, 1, encode );
			this.HinsyuCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 79, 1, encode );
			this.KeiroCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 80, 2, encode );
			this.Barei = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 82, 2, encode );
			this.TozaiCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 84, 1, encode );
			this.ChokyosiCode = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 85, 5, encode );
			this.ChokyosiRyakusyo = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 90, 8, encode );
			this.BanusiCode = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 98, 6, encode );
			this.BanusiName = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 104, 64, encode );
			// Fukusyoku and Reserved1 are each 60 bytes, the widest fields after BanusiName's 64.
			// Futan therefore starts at 228+60=288.
			this.Fukusyoku = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 168, 60, encode );
			this.Reserved1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 228, 60, encode );
			this.Futan = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 288, 3, encode );
			this.FutanBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 291, 3, encode );
			this.Blinker = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 294, 1, encode );
			this.Reserved2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 295, 1, encode );
			this.KisyuCode = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 296, 5, encode );
			this.KisyuCodeBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 301, 5, encode );
			this.KisyuRyakusyo = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 306, 8, encode );
			this.KisyuRyakusyoBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 314, 8, encode );
			this.MinaraiCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 322, 1, encode );
			this.MinaraiCDBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 323, 1, encode );
			this.BaTaijyu = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 324, 3, encode );
			this.ZogenFugo = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 327, 1, encode );
			this.ZogenSa = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 328, 3, encode );
			this.IJyoCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 331, 1, encode );
			this.NyusenJyuni = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 332, 2, encode );
			this.KakuteiJyuni = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 334, 2, encode );
			this.DochakuKubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 336, 1, encode );
			this.DochakuTosu = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 337, 1, encode );
			this.Time = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 338, 4, encode );
			this.ChakusaCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 342, 3, encode );
			this.ChakusaCDP = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 345, 3, encode );
			this.ChakusaCDPP = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 348, 3, encode );
			this.Jyuni1c = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 351, 2, encode );
			this.Jyuni2c = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 353, 2, encode );
			this.Jyuni3c = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 355, 2, encode );
			this.Jyuni4c = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 357, 2, encode );
			this.Odds = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 359, 4, encode );
			this.Ninki = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 363, 2, encode );
			this.Honsyokin = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 365, 8, encode );
			this.Fukasyokin = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 373, 8, encode );
			this.Reserved3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 381, 3, encode );
			this.Reserved4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 384, 3, encode );
			this.HaronTimeL4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 387, 3, encode );
			this.HaronTimeL3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 390, 3, encode );
			// Each opponent entry is a KettoNum/Bamei pair of 10+36=46 bytes. Entry 2 starts at
			// 393+46=439 and entry 3 at 439+46=485.
			this.KettoNum1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 393, 10, encode );
			this.Bamei1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 403, 36, encode );
			this.KettoNum2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 439, 10, encode );
			this.Bamei2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 449, 36, encode );
			this.KettoNum3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 485, 10, encode );
			this.Bamei3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 495, 36, encode );
			// TimeDiff follows the third opponent name, at 495+36=531.
			this.TimeDiff = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 531, 4, encode );
			this.RecordUpKubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 535, 1, encode );
			this.DMKubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 536, 1, encode );
			this.DMTime = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 537, 5, encode );
			this.DMGosaP = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 542, 4, encode );
			this.DMGosaM = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 546, 4, encode );
			this.DMJyuni = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 550, 2, encode );
			// The last field ends at start+552, so one record covers 553 bytes starting at start.
			// Every field is decoded with the same encode value.
			this.KyakusituKubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 552, 1, encode );
		}

		/// <summary>
		/// N_UMA_RACEの主キー
		/// </summary>
		public static string[] GetKeys()
		{
			// These names match the struct's field names exactly, so a rename on either side
			// breaks the key. MonthDay and Umaban are not in the key, so a row is told apart by
			// Year, JyoCD, Kaiji, Nichiji, RaceNum and KettoNum alone. A new array is built on
			// each call, so a caller can change the array it gets without affecting other callers.
			return new string[] 
			{
				"Year",
				"JyoCD",
				"Kaiji",
				"Nichiji",
				"RaceNum",
				"KettoNum"
			};
		}
		#endregion
	}
}
