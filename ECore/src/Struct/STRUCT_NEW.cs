/*
 * These structs read fixed-width records out of the shared byte array ECoreBuffer.byteBuff and
 * keep every field as a string. Each SetData call hands ECoreEncode.Conv a start offset, a width
 * and the caller's encoding, and stores the returned string in a field. Header structs read the
 * leading fields of a record. Row structs take a header by ref, copy its identity fields, and then
 * read their own slice, so the header must be filled first while the buffer still holds the same
 * record. Each GetKeys returns the field names that form that layout's key.
 */
using System.Windows.Forms;
using ECore.Code;
using ECore.Util;
namespace ECore.Struct
{
	/// <summary>
	/// One horse's row of win and place odds. Identity fields come from a JODDS_TANPUKUWAKU_HEAD,
	/// and the horse's own fields come from two separate areas of the same buffer.
	/// </summary>
	public struct JODDS_TANPUKU
	{
		//message："ＪＯＤＤ現単勝・複勝オッズ順管理マスタ"
		public string MakeDate;  //データ作成年月日
		public string Year;  //見出し：年
		public string MonthDay;  //見出し：月日
		public string JyoCD;  //見出し：場コード
		public string Kaiji;  //見出し：開催回
		public string Nichiji;  //見出し：開催日
		public string RaceNum;  //見出し：レース番号
		public string HappyoTime;  //見出し：発表月日時分
		public string Umaban;  //馬番
		public string TanOdds;  //単勝オッズ
		public string TanNinki;  //単勝人気順
		public string FukuOddsLow;  //複勝オッズ_下限
		public string FukuOddsHigh;  //複勝オッズ_上限
		public string FukuNinki;  //複勝人気順

		/// <summary>
		/// start locates this horse's 8-byte win entry, and num moves the place fields 4 extra
		/// bytes per step. If a caller also steps start by 8 per horse, the place fields advance 12
		/// bytes per horse. With num 0, the place fields span start+226 to start+235; with num 2,
		/// the same three fields sit at start+234, start+238 and start+242.
		/// </summary>
		internal void SetData(int start ,ref JODDS_TANPUKUWAKU_HEAD parent,int num , EnumEncode encode)
		{
			// These copies need parent to be filled beforehand; an unfilled parent leaves the
			// identity fields null and the row cannot be matched to its race.
			this.MakeDate = parent.MakeDate;
			this.Year = parent.Year;
			this.MonthDay = parent.MonthDay;
			this.JyoCD = parent.JyoCD;
			this.Kaiji = parent.Kaiji;
			this.Nichiji = parent.Nichiji;
			this.RaceNum = parent.RaceNum;
			this.HappyoTime = parent.HappyoTime;

			// The win entry is contiguous: 2 bytes of horse number, 4 of odds and 2 of rank,
			// ending 8 bytes after start.
			this.Umaban = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.TanOdds = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 4, encode);
			this.TanNinki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+6, 2, encode);
			// Low odds, high odds and rank are read back to back (4, 4 and 2 bytes), so the three
			// offsets must keep their 4-byte spacing if the layout is changed.
			this.FukuOddsLow = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+226 + (num*4), 4, encode);
			this.FukuOddsHigh = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+230 + (num*4), 4, encode);
			this.FukuNinki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+234 + (num*4), 2, encode);
		}

		/// <summary>
		/// The key is race identity plus announcement time and horse number. MonthDay and MakeDate
		/// are not part of it, so rows differing only in those values share a key.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"Year",  //pk
				"JyoCD",  //pk
				"Kaiji",  //pk
				"Nichiji",  //pk
				"RaceNum",  //pk
				"HappyoTime",  //pk
				"Umaban",  //pk
			};
		}
	}



	/// <summary>
	/// One combination's odds row, carrying the race identity copied from the same
	/// JODDS_TANPUKUWAKU_HEAD that JODDS_TANPUKU uses.
	/// </summary>
	public struct JODDS_WAKU
	{
		//comment: "ＪＯＤＤ枠連オッズ"
		public string MakeDate;  //データ作成年月日
		public string Year;  //見出し：年
		public string MonthDay;  //見出し：月日
		public string JyoCD;  //見出し：場コード
		public string Kaiji;  //見出し：開催回
		public string Nichiji;  //見出し：開催日
		public string RaceNum;  //見出し：レース番号
		public string HappyoTime;  //見出し：発表月日時分
		public string Kumi;  //組番
		public string Odds;  //オッズ
		public string Ninki;  //人気順
		/// <summary>
		/// Each entry is 9 bytes wide: combination 2, odds 5, rank 2. The caller chooses start for
		/// each entry, so stepping by 9 walks consecutive entries. For example, the third entry
		/// begins at base+18.
		/// </summary>
		internal void SetData(int start ,ref JODDS_TANPUKUWAKU_HEAD parent, EnumEncode encode)
		{
			this.MakeDate = parent.MakeDate;
			this.Year = parent.Year;
			this.MonthDay = parent.MonthDay;
			this.JyoCD = parent.JyoCD;
			this.Kaiji = parent.Kaiji;
			this.Nichiji = parent.Nichiji;
			this.RaceNum = parent.RaceNum;
			this.HappyoTime = parent.HappyoTime;

			this.Kumi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.Odds = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 5, encode);
			this.Ninki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+7, 2, encode);
		}

		/// <summary>
		/// The combination number joins the race identity and announcement time, giving one key per
		/// combination per announcement.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"Year",  //pk
				"JyoCD",  //pk
				"Kaiji",  //pk
				"Nichiji",  //pk
				"RaceNum",  //pk
				"HappyoTime",  //pk
				"Kumi",  //pk
			};
		}
	}



	/// <summary>
	/// Header of a combination-odds record. It holds the race identity, the horse counts, the
	/// on-sale flag and a total count, and JODDS_UMAREN rows copy their identity from it.
	/// </summary>
	public struct JODDS_UMAREN_HEAD
	{
		//message："ＪＯＤＤ馬連オッズヘッド"
		public string RecordSpec;  //レコード種別ID
		public string DataKubun;  //データ区分
		public string MakeDate;  //データ作成年月日
		public string Year;  //見出し：年
		public string MonthDay;  //見出し：月日
		public string JyoCD;  //見出し：場コード
		public string Kaiji;  //見出し：開催回
		public string Nichiji;  //見出し：開催日
		public string RaceNum;  //見出し：レース番号
		public string HappyoTime;  //見出し：発表月日時分
		public string TorokuTosu;  //登録頭数
		public string SyussoTosu;  //出走頭数
		public string UmarenFlag;  //馬連発売フラグ
		public string TotalHyosuUmaren;  //馬連票数合計

		/// <summary>
		/// The fields from start through start+39 are read contiguously. The final total is read
		/// far beyond them, and this method does not read the bytes between.
		/// </summary>
		internal void SetData(int start , EnumEncode encode)
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+3, 8, encode);
			this.Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+11, 4, encode);
			this.MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+15, 4, encode);
			this.JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+19, 2, encode);
			this.Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+21, 2, encode);
			this.Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+23, 2, encode);
			this.RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+25, 2, encode);
			this.HappyoTime = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+27, 8, encode);
			this.TorokuTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+35, 2, encode);
			this.SyussoTosu = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+37, 2, encode);
			this.UmarenFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+39, 1, encode);
			// The total is an 11-byte string at start+2029. It covers bytes start+2029 to
			// start+2039, so the buffer must hold at least that much of the record.
			this.TotalHyosuUmaren = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2029, 11, encode);

		}

		/// <summary>
		/// The six header keys match the first six keys of JODDS_UMAREN, so one header row pairs
		/// with its many combination rows through them.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"Year",  //pk
				"JyoCD",  //pk
				"Kaiji",  //pk
				"Nichiji",  //pk
				"RaceNum",  //pk
				"HappyoTime",  //pk
			};
		}
	}
	/// <summary>
	/// One combination row of the header above. Its entries are wider than JODDS_WAKU's because the
	/// combination, odds and rank fields are each wider.
	/// </summary>
	public struct JODDS_UMAREN
	{
		//message："ＪＯＤＤ馬連オッズ"
		public string MakeDate;  //データ作成年月日
		public string Year;  //見出し：年
		public string MonthDay;  //見出し：月日
		public string JyoCD;  //見出し：場コード
		public string Kaiji;  //見出し：開催回
		public string Nichiji;  //見出し：開催日
		public string RaceNum;  //見出し：レース番号
		public string HappyoTime;  //見出し：発表月日時分
		public string Kumi;  //組番
		public string Odds;  //オッズ
		public string Ninki;  //人気順

		/// <summary>
		/// Each entry is 13 bytes: combination 4, odds 6, rank 3. Only start moves between entries.
		/// For example, the entry after one at start s begins at s+13, and its rank is at s+23.
		/// </summary>
		internal void SetData(int start ,ref JODDS_UMAREN_HEAD parent, EnumEncode encode)
		{
			// Only the identity fields are copied from parent; its counts, flag and total stay on
			// the header and are not repeated on each row.
			this.MakeDate = parent.MakeDate;
			this.Year = parent.Year;
			this.MonthDay = parent.MonthDay;
			this.JyoCD = parent.JyoCD;
			this.Kaiji = parent.Kaiji;
			this.Nichiji = parent.Nichiji;
			this.RaceNum = parent.RaceNum;
			this.HappyoTime = parent.HappyoTime;


			this.Kumi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 4, encode);
			this.Odds = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+4, 6, encode);
			this.Ninki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+10, 3, encode);
		}

		public static string[] GetKeys()
		{
			return new string[]
			{
				"Year",  //pk
				"JyoCD",  //pk
				"Kaiji",  //pk
				"Nichiji",  //pk
				"RaceNum",  //pk
				"HappyoTime",  //pk
				"Kumi",  //pk
			};
		}
	}


	/// <summary>
	/// A standalone record read in one pass with no header. Its fields lie back to back and fill
	/// 198 bytes from start.
	/// </summary>
	public struct SALE
	{
		//message："Ｓ（セリ市場）"
		public string RecordSpec;  //レコード種別ID
		public string DataKubun;  //データ区分
		public string MakeDate;  //データ作成年月日
		public string KettoNum;  //血統登録番号
		public string HansyokuFNum;  //父馬の血統登録番号
		public string HansyokuMNum;  //母馬の血統登録番号
		public string BirthYear;  //生年
		public string SaleCode;  //セリ市場コード
		public string SaleHostName;  //セリ場名
		public string SaleName;  //セリ名
		public string FromDate;  //開催開始日
		public string ToDate;  //開催終了日
		public string Barei;  //セリ時馬齢
		public string Price;  //セリ価格

		/// <summary>
		/// The offsets are running sums of the widths. For example, SaleName starts at 91, which is
		/// 51 plus the 40-byte SaleHostName, and Price ends at start+197. Changing one width shifts
		/// every later offset.
		/// </summary>
		internal void SetData(int start , EnumEncode encode)
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+3, 8, encode);
			this.KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+11, 10, encode);
			this.HansyokuFNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+21, 10, encode);
			this.HansyokuMNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+31, 10, encode);
			this.BirthYear = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+41, 4, encode);
			this.SaleCode = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+45, 6, encode);
			this.SaleHostName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+51, 40, encode);
			this.SaleName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+91, 80, encode);
			this.FromDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+171, 8, encode);
			this.ToDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+179, 8, encode);
			this.Barei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+187, 1, encode);
			this.Price = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+188, 10, encode);

		}

		/// <summary>
		/// The key pairs the horse number with the market code and opening date, so one horse may
		/// have several rows, one per market and session.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"KettoNum",  //pk
				"SaleCode",  //pk
				"FromDate",  //pk
			};
		}
	}


	/// <summary>
	/// A standalone 121-byte record. It holds the horse number, a 36-byte name and a 64-byte text.
	/// </summary>
	public struct BAMEIORIGIN
	{
		//message："Ｂ（馬名の意味由来）"
		public string RecordSpec;  //レコード種別ID
		public string DataKubun;  //データ区分
		public string MakeDate;  //データ作成年月日
		public string KettoNum;  //血統登録番号
		public string Bamei;  //馬名
		public string Origin;  //意味由来

		internal void SetData(int start , EnumEncode encode)
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+3, 8, encode);
			this.KettoNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+11, 10, encode);
			this.Bamei = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+21, 36, encode);
			this.Origin = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+57, 64, encode);

		}

		/// <summary>
		/// Only KettoNum is the key, so a later record for the same horse replaces the earlier one
		/// rather than adding a row.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"KettoNum",  //pk
			};
		}
	}


	/// <summary>
	/// A standalone record whose final text field is 6800 bytes wide, so the read ends at
	/// start+6886.
	/// </summary>
	public struct KEITO
	{
		//message："系統情報マスタ"
		public string RecordSpec;  //レコード種別ＩＤ
		public string DataKubun;  //データ区分
		public string MakeDate;  //データ作成年月日
		public string HansyokuNum;  //繁殖登録番号
		public string KeitoId;  //系統ＩＤ
		public string KeitoName;  //系統名
		public string KeitoEx;  //系統説明

		internal void SetData(int start , EnumEncode encode)
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+3, 8, encode);
			this.HansyokuNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+11, 10, encode);
			this.KeitoId = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+21, 30, encode);
			this.KeitoName = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+51, 36, encode);
			// This single read covers most of the record and ends 6887 bytes after start; the
			// buffer must be at least that long past start.
			this.KeitoEx = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+87, 6800, encode);

		}

		/// <summary>
		/// KeitoId and KeitoName are not in the key, so each HansyokuNum yields one row regardless
		/// of those values.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"HansyokuNum",  //pk
			};
		}
	}


	/// <summary>
	/// A standalone record whose 6800-byte text field begins at start+27, so the read ends at
	/// start+6826.
	/// </summary>
	public struct COURSE
	{
		//message："コースマスタレコード"
		//comment: "詳細は、別紙４「レイアウト４：コースマスタレコード」を参照"
		public string RecordSpec;  //レコード種別
		public string DataKubun;  //データ区分
		public string MakeDate;  //データ作成年月日
		public string JyoCD;  //競馬場コード
		public string Kyori;  //距離
		public string TrackCD;  //トラックコード
		public string KaishuDate;  //コース改修年月日
		public string CourseEX;  //コース説明

		internal void SetData(int start , EnumEncode encode)
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+3, 8, encode);
			this.JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+11, 2, encode);
			this.Kyori = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+13, 4, encode);
			this.TrackCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+17, 2, encode);
			this.KaishuDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+19, 8, encode);
			this.CourseEX = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+27, 6800, encode);

		}

		/// <summary>
		/// KaishuDate is part of the key, so a venue, distance and track may have several rows, one
		/// per date.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"JyoCD",  //pk
				"Kyori",  //pk
				"TrackCD",  //pk
				"KaishuDate",  //pk
			};
		}
	}
	/// <summary>
	/// A standalone record. After the race identity and a 4-byte time, it holds 18 fixed slots,
	/// each pairing a horse number with a score.
	/// </summary>
	public struct TAISENGATA_MINING
	{
		//message："対戦型マイニング"
		public string RecordSpec;  //レコード種別ＩＤ
		public string DataKubun;  //データ区分
		public string MakeDate;  //データ作成年月日
		public string Year;  //見出し：年
		public string MonthDay;  //見出し：月日
		public string JyoCD;  //見出し：場コード
		public string Kaiji;  //見出し：開催回
		public string Nichiji;  //見出し：開催日
		public string RaceNum;  //見出し：レース番号
		public string MakeHM;  //作成時分
		public string Umaban1;  //見出し：馬番
		public string TMScore1;  //予測スコア
		public string Umaban2;  //見出し：馬番
		public string TMScore2;  //予測スコア
		public string Umaban3;  //見出し：馬番
		public string TMScore3;  //予測スコア
		public string Umaban4;  //見出し：馬番
		public string TMScore4;  //予測スコア
		public string Umaban5;  //見出し：馬番
		public string TMScore5;  //予測スコア
		public string Umaban6;  //見出し：馬番
		public string TMScore6;  //予測スコア
		public string Umaban7;  //見出し：馬番
		public string TMScore7;  //予測スコア
		public string Umaban8;  //見出し：馬番
		public string TMScore8;  //予測スコア
		public string Umaban9;  //見出し：馬番
		public string TMScore9;  //予測スコア
		public string Umaban10;  //見出し：馬番
		public string TMScore10;  //予測スコア
		public string Umaban11;  //見出し：馬番
		public string TMScore11;  //予測スコア
		public string Umaban12;  //見出し：馬番
		public string TMScore12;  //予測スコア
		public string Umaban13;  //見出し：馬番
		public string TMScore13;  //予測スコア
		public string Umaban14;  //見出し：馬番
		public string TMScore14;  //予測スコア
		public string Umaban15;  //見出し：馬番
		public string TMScore15;  //予測スコア
		public string Umaban16;  //見出し：馬番
		public string TMScore16;  //予測スコア
		public string Umaban17;  //見出し：馬番
		public string TMScore17;  //予測スコア
		public string Umaban18;  //見出し：馬番
		public string TMScore18;  //予測スコア

		/// <summary>
		/// Slot n, counting from 1, begins at start+31+6*(n-1): a 2-byte horse number followed by a
		/// 4-byte score. For n=10 that gives 85 and 87, and slot 18 ends at start+138. Unused slots
		/// are still read, with whatever bytes they hold.
		/// </summary>
		internal void SetData(int start , EnumEncode encode)
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+3, 8, encode);
			this.Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+11, 4, encode);
			this.MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+15, 4, encode);
			this.JyoCD = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+19, 2, encode);
			this.Kaiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+21, 2, encode);
			this.Nichiji = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+23, 2, encode);
			this.RaceNum = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+25, 2, encode);
			// MakeHM sits between the race identity and the first slot, shifting every slot by 4
			// bytes.
			this.MakeHM = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+27, 4, encode);
			this.Umaban1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+31, 2, encode);
			this.TMScore1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+33, 4, encode);
			this.Umaban2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+37, 2, encode);
			this.TMScore2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+39, 4, encode);
			this.Umaban3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+43, 2, encode);
			this.TMScore3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+45, 4, encode);
			this.Umaban4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+49, 2, encode);
			this.TMScore4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+51, 4, encode);
			this.Umaban5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+55, 2, encode);
			this.TMScore5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+57, 4, encode);
			this.Umaban6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+61, 2, encode);
			this.TMScore6 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+63, 4, encode);
			this.Umaban7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+67, 2, encode);
			this.TMScore7 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+69, 4, encode);
			this.Umaban8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+73, 2, encode);
			this.TMScore8 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+75, 4, encode);
			this.Umaban9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+79, 2, encode);
			this.TMScore9 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+81, 4, encode);
			this.Umaban10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+85, 2, encode);
			this.TMScore10 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+87, 4, encode);
			this.Umaban11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+91, 2, encode);
			this.TMScore11 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+93, 4, encode);
			this.Umaban12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+97, 2, encode);
			this.TMScore12 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+99, 4, encode);
			this.Umaban13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+103, 2, encode);
			this.TMScore13 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+105, 4, encode);
			this.Umaban14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+109, 2, encode);
			this.TMScore14 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+111, 4, encode);
			this.Umaban15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+115, 2, encode);
			this.TMScore15 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+117, 4, encode);
			this.Umaban16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+121, 2, encode);
			this.TMScore16 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+123, 4, encode);
			this.Umaban17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+127, 2, encode);
			this.TMScore17 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+129, 4, encode);
			this.Umaban18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+133, 2, encode);
			this.TMScore18 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+135, 4, encode);

		}

		/// <summary>
		/// MonthDay is part of this key, unlike the odds keys above. MakeHM is not, so records for
		/// the same race created at different times share a key.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"Year",  //pk
				"MonthDay",  //pk
				"JyoCD",  //pk
				"Kaiji",  //pk
				"Nichiji",  //pk
				"RaceNum",  //pk
			};
		}
	}
	/// <summary>
	/// Header of a record naming five races. It is followed by sale and valid-count totals, three
	/// flags and two 15-byte amounts, and JYUSYOSIKI rows copy the date fields from it.
	/// </summary>
	public struct JYUSYOSIKI_HEAD
	{
		//message："重勝式（WIN5）"
		public string RecordSpec;  //レコード種別ＩＤ
		public string DataKubun;  //データ区分
		public string MakeDate;  //データ作成年月日
		public string Year;  //見出し　年
		public string MonthDay;  //見出し　月日
		public string reserved1;  //予備（０）
		public string JyoCD1;  //見出し　ＷＩＮ１競馬場コード
		public string Kaiji1;  //見出し　ＷＩＮ１開催回
		public string Nichiji1;  //見出し　ＷＩＮ１開催日
		public string RaceNum1;  //見出し　ＷＩＮ１レース番号
		public string JyoCD2;  //見出し　ＷＩＮ２競馬場コード
		public string Kaiji2;  //見出し　ＷＩＮ２開催回
		public string Nichiji2;  //見出し　ＷＩＮ２開催日
		public string RaceNum2;  //見出し　ＷＩＮ２レース番号
		public string JyoCD3;  //見出し　ＷＩＮ３競馬場コード
		public string Kaiji3;  //見出し　ＷＩＮ３開催回
		public string Nichiji3;  //見出し　ＷＩＮ３開催日
		public string RaceNum3;  //見出し　ＷＩＮ３レース番号
		public string JyoCD4;  //見出し　ＷＩＮ４競馬場コード
		public string Kaiji4;  //見出し　ＷＩＮ４開催回
		public string Nichiji4;  //見出し　ＷＩＮ４開催日
		public string RaceNum4;  //見出し　ＷＩＮ４レース番号
		public string JyoCD5;  //見出し　ＷＩＮ５競馬場コード
		public string Kaiji5;  //見出し　ＷＩＮ５開催回
		public string Nichiji5;  //見出し　ＷＩＮ５開催日
		public string RaceNum5;  //見出し　ＷＩＮ５レース番号
		public string reserved2;  //予備（０）
		public string Hatsubai_Hyo;  //発売票数
		public string YukoHyosu1;  //組単位有効票数１
		public string YukoHyosu2;  //組単位有効票数２
		public string YukoHyosu3;  //組単位有効票数３
		public string YukoHyosu4;  //組単位有効票数４
		public string YukoHyosu5;  //組単位有効票数５
		public string HenkanFlag;  //返還フラグ
		public string FuseirituFlag;  //不成立フラグ
		public string TekichunashiFlag;  //該当者なしフラグ
		public string CarryoverSyoki;  //キャリーオーバー金額　初期
		public string CarryoverZandaka;  //キャリーオーバー金額　残高
		/// <summary>
		/// Each race's identity is 8 bytes (venue, round, day, race number, 2 bytes each), starting
		/// at start+21 with a stride of 8. For example, race 3's venue is at 21+16=37 and race 5
		/// ends at start+60.
		/// </summary>
		internal void SetData(int start , EnumEncode encode)
		{
			this.RecordSpec = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 2, encode);
			this.DataKubun = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+2, 1, encode);
			this.MakeDate = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+3, 8, encode);
			this.Year = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+11, 4, encode);
			this.MonthDay = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+15, 4, encode);
			// The two reserved fields are read and stored like any other field, so their bytes
			// stay part of the layout even though no meaning is attached here.
			this.reserved1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+19, 2, encode);
			this.JyoCD1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+21, 2, encode);
			this.Kaiji1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+23, 2, encode);
			this.Nichiji1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+25, 2, encode);
			this.RaceNum1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+27, 2, encode);
			this.JyoCD2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+29, 2, encode);
			this.Kaiji2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+31, 2, encode);
			this.Nichiji2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+33, 2, encode);
			this.RaceNum2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+35, 2, encode);
			this.JyoCD3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+37, 2, encode);
			this.Kaiji3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+39, 2, encode);
			this.Nichiji3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+41, 2, encode);
			this.RaceNum3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+43, 2, encode);
			this.JyoCD4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+45, 2, encode);
			this.Kaiji4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+47, 2, encode);
			this.Nichiji4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+49, 2, encode);
			this.RaceNum4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+51, 2, encode);
			this.JyoCD5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+53, 2, encode);
			this.Kaiji5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+55, 2, encode);
			this.Nichiji5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+57, 2, encode);
			this.RaceNum5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+59, 2, encode);
			this.reserved2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+61, 6, encode);
			// The sale count and the five valid counts are 11 bytes each, one after another. Count
			// k begins at start+78+11*(k-1), so count 5 is at 122 and the flags follow at 133.
			this.Hatsubai_Hyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+67, 11, encode);
			this.YukoHyosu1 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+78, 11, encode);
			this.YukoHyosu2 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+89, 11, encode);
			this.YukoHyosu3 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+100, 11, encode);
			this.YukoHyosu4 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+111, 11, encode);
			this.YukoHyosu5 = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+122, 11, encode);
			this.HenkanFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+133, 1, encode);
			this.FuseirituFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+134, 1, encode);
			this.TekichunashiFlag = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+135, 1, encode);
			// The two 15-byte amounts end the read at start+165.
			this.CarryoverSyoki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+136, 15, encode);
			this.CarryoverZandaka = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+151, 15, encode);

		}

		/// <summary>
		/// The key is only the date, so one header row exists per Year and MonthDay.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"Year",  //pk
				"MonthDay",  //pk
			};
		}
	}


	/// <summary>
	/// One payout row under a JYUSYOSIKI_HEAD. It holds a 10-byte combination string, a 9-byte
	/// payout and a 10-byte count, 29 bytes per entry.
	/// </summary>
	public struct JYUSYOSIKI
	{
		//message："重勝式（WIN5）"
		public string MakeDate;  //データ作成年月日
		public string Year;  //見出し　年
		public string MonthDay;  //見出し　月日
		public string Kumi;  //的中対象組合せ５件分（組番）
		public string PayJyushosiki;  //重勝式払戻金
		public string TekichuHyo;  //的中票数
		/// <summary>
		/// Only MakeDate, Year and MonthDay are copied from parent. The five race identities stay
		/// on the header, so rows link back through the date alone.
		/// </summary>
		internal void SetData(int start ,ref JYUSYOSIKI_HEAD parent, EnumEncode encode)
		{
			this.MakeDate = parent.MakeDate;
			this.Year = parent.Year;
			this.MonthDay = parent.MonthDay;
			// Kumi is kept as one 10-byte string rather than split into parts, so its key value is
			// the whole string.
			this.Kumi = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start, 10, encode);
			this.PayJyushosiki = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+10, 9, encode);
			this.TekichuHyo = ECoreEncode.Conv(ref ECoreBuffer.byteBuff,start+19, 10, encode);
		}

		/// <summary>
		/// The key is the date plus the whole Kumi string, so each distinct combination string on a
		/// date is one row.
		/// </summary>
		public static string[] GetKeys()
		{
			return new string[]
			{
				"Year",  //pk
				"MonthDay",  //pk
				"Kumi",  //pk
			};
		}
	}
}
