/*
 * Holds the fixed catalogue of table identifiers and their display labels, in two groups: an N_
 * group under the 通常 regions and an S_ group under the 今週 regions. Each identifier constant's
 * string value is spelled the same as the constant's name. Methods come in matched pairs that
 * return parallel arrays: GetJpnList with GetList, GetJpnListQuick with GetListQuick, and
 * GetJpnListNormal with GetListNormal. In each pair, the label at index i describes the identifier
 * at index i. Because of this, the lists must stay aligned in both order and length. The class
 * keeps no state.
 */
using System.Xml.XPath;
using System.Windows.Forms;

using ECore.Code;


namespace ECore.Code
{
		/// <summary>
		/// ECore のテーブル一覧
		/// </summary>
		public class ECoreTable
		{


			// 展開
			// 通常
			#region 通常
			public const string N_TOKU_RACE = "N_TOKU_RACE"; // 特別レース
			/// <summary>
			/// The N_ group has 53 constants, counting N_TOKU_RACE above. GetList and GetListNormal
			/// list all 53 in exactly this declaration order. Changing one of these string values
			/// changes what both lists return, because each list refers to the constant rather than
			/// repeating the text.
			/// </summary>
			public const string N_TOKU = "N_TOKU"; // 特別登録馬
			public const string N_RACE = "N_RACE"; // レース詳細
			public const string N_UMA_RACE = "N_UMA_RACE"; // 馬毎レース情報
			public const string N_HARAI = "N_HARAI"; // 払戻
			public const string N_HYOSU = "N_HYOSU"; // 票数
			public const string N_HYOSU_TANPUKU = "N_HYOSU_TANPUKU"; // 票数_単複
			public const string N_HYOSU_WAKU = "N_HYOSU_WAKU"; // 票数_枠連
			public const string N_HYOSU_UMARENWIDE = "N_HYOSU_UMARENWIDE"; // 票数_馬連_ワイド
			public const string N_HYOSU_UMATAN = "N_HYOSU_UMATAN"; // 票数_馬単
			public const string N_HYOSU_SANREN = "N_HYOSU_SANREN"; // 票数_3連複
			public const string N_HYOSU2 = "N_HYOSU2"; // 票数2
			public const string N_HYOSU_SANRENTAN = "N_HYOSU_SANRENTAN"; // 票数_3連単
			public const string N_ODDS_TANPUKUWAKU_HEAD = "N_ODDS_TANPUKUWAKU_HEAD"; // オッズ_単複枠_ヘッダ
			public const string N_ODDS_TANPUKU = "N_ODDS_TANPUKU"; // オッズ_単複
			public const string N_ODDS_WAKU = "N_ODDS_WAKU"; // オッズ_枠連
			public const string N_ODDS_UMAREN_HEAD = "N_ODDS_UMAREN_HEAD"; // オッズ_馬連_ヘッダ
			public const string N_ODDS_UMAREN = "N_ODDS_UMAREN"; // オッズ_馬連
			public const string N_ODDS_WIDE_HEAD = "N_ODDS_WIDE_HEAD"; // オッズ_ワイド_ヘッダ
			public const string N_ODDS_WIDE = "N_ODDS_WIDE"; // オッズ_ワイド
			public const string N_ODDS_UMATAN_HEAD = "N_ODDS_UMATAN_HEAD"; // オッズ_馬単_ヘッダ
			public const string N_ODDS_UMATAN = "N_ODDS_UMATAN"; // オッズ_馬単
			public const string N_ODDS_SANREN_HEAD = "N_ODDS_SANREN_HEAD"; // オッズ_3連複_ヘッダ
			public const string N_ODDS_SANREN = "N_ODDS_SANREN"; // オッズ_3連複
			public const string N_ODDS_SANRENTAN_HEAD = "N_ODDS_SANRENTAN_HEAD"; // オッズ_3連単_ヘッダ
			public const string N_ODDS_SANRENTAN = "N_ODDS_SANRENTAN"; // オッズ_3連単
			public const string N_UMA = "N_UMA"; // 競走馬マスタ
			public const string N_KISYU = "N_KISYU"; // 騎手マスタ
			public const string N_KISYU_SEISEKI = "N_KISYU_SEISEKI"; // 騎手マスタ_成績
			public const string N_CHOKYO = "N_CHOKYO"; // 調教師マスタ
			public const string N_CHOKYO_SEISEKI = "N_CHOKYO_SEISEKI"; // 調教師マスタ_成績
			public const string N_SEISAN = "N_SEISAN"; // 生産者マスタ
			public const string N_BANUSI = "N_BANUSI"; // 馬主マスタ
			public const string N_HANSYOKU = "N_HANSYOKU"; // 繁殖馬マスタ
			public const string N_SANKU = "N_SANKU"; // 産駒マスタ
			public const string N_RECORD = "N_RECORD"; // レコードマスタ
			public const string N_HANRO = "N_HANRO"; // 坂路調教
			public const string N_MINING = "N_MINING"; // タイム型データマイニング予想
			public const string N_SCHEDULE = "N_SCHEDULE"; // 開催スケジュール
			public const string N_JODDS_TANPUKUWAKU_HEAD = "N_JODDS_TANPUKUWAKU_HEAD"; // 時系列オッズ_単複枠_ヘッダ
			public const string N_JODDS_TANPUKU = "N_JODDS_TANPUKU"; // 時系列オッズ_単複
			public const string N_JODDS_WAKU = "N_JODDS_WAKU"; // 時系列オッズ_枠連
			public const string N_JODDS_UMAREN_HEAD = "N_JODDS_UMAREN_HEAD"; // 時系列オッズ_馬連_ヘッダ
			public const string N_JODDS_UMAREN = "N_JODDS_UMAREN"; // 時系列オッズ_馬連
			public const string N_SALE = "N_SALE"; // 競走馬市場取引価格
			public const string N_BAMEIORIGIN = "N_BAMEIORIGIN"; // 馬名の意味由来
			public const string N_KEITO = "N_KEITO"; // 系統情報
			public const string N_COURSE = "N_COURSE"; // コース情報
			public const string N_TAISENGATA_MINING = "N_TAISENGATA_MINING"; // 対戦型データマイニング予想
			public const string N_JYUSYOSIKI_HEAD = "N_JYUSYOSIKI_HEAD"; // 重勝式_ヘッダ
			public const string N_JYUSYOSIKI = "N_JYUSYOSIKI"; // 重勝式
			public const string N_JOGAIBA = "N_JOGAIBA"; // 競走馬除外情報
			/// <summary>
			/// N_WOOD_CHIP has no S_ counterpart. It is the last entry of the N_ section in
			/// GetList, GetListNormal, GetJpnList and GetJpnListNormal. In GetList it sits directly
			/// before the first S_ entry, at index 52.
			/// </summary>
			public const string N_WOOD_CHIP = "N_WOOD_CHIP"; // ウッドチップ調教
			#endregion

			// 今週
			#region 今週
			public const string S_TOKU_RACE = "S_TOKU_RACE"; // 特別レース
			/// <summary>
			/// The S_ group has 50 constants, counting S_TOKU_RACE above. It repeats the N_ group's
			/// first 26 entries, from TOKU_RACE through ODDS_SANRENTAN, and then diverges. GetList
			/// and GetListQuick use this declaration order.
			/// </summary>
			public const string S_TOKU = "S_TOKU"; // 特別登録馬
			public const string S_RACE = "S_RACE"; // レース詳細
			public const string S_UMA_RACE = "S_UMA_RACE"; // 馬毎レース情報
			public const string S_HARAI = "S_HARAI"; // 払戻
			public const string S_HYOSU = "S_HYOSU"; // 票数
			public const string S_HYOSU_TANPUKU = "S_HYOSU_TANPUKU"; // 票数_単複
			public const string S_HYOSU_WAKU = "S_HYOSU_WAKU"; // 票数_枠連
			public const string S_HYOSU_UMARENWIDE = "S_HYOSU_UMARENWIDE"; // 票数_馬連_ワイド
			public const string S_HYOSU_UMATAN = "S_HYOSU_UMATAN"; // 票数_馬単
			public const string S_HYOSU_SANREN = "S_HYOSU_SANREN"; // 票数_3連複
			public const string S_HYOSU2 = "S_HYOSU2"; // 票数2
			public const string S_HYOSU_SANRENTAN = "S_HYOSU_SANRENTAN"; // 票数_3連単
			public const string S_ODDS_TANPUKUWAKU_HEAD = "S_ODDS_TANPUKUWAKU_HEAD"; // オッズ_単複枠_ヘッダ
			public const string S_ODDS_TANPUKU = "S_ODDS_TANPUKU"; // オッズ_単複
			public const string S_ODDS_WAKU = "S_ODDS_WAKU"; // オッズ_枠連
			public const string S_ODDS_UMAREN_HEAD = "S_ODDS_UMAREN_HEAD"; // オッズ_馬連_ヘッダ
			public const string S_ODDS_UMAREN = "S_ODDS_UMAREN"; // オッズ_馬連
			public const string S_ODDS_WIDE_HEAD = "S_ODDS_WIDE_HEAD"; // オッズ_ワイド_ヘッダ
			public const string S_ODDS_WIDE = "S_ODDS_WIDE"; // オッズ_ワイド
			public const string S_ODDS_UMATAN_HEAD = "S_ODDS_UMATAN_HEAD"; // オッズ_馬単_ヘッダ
			public const string S_ODDS_UMATAN = "S_ODDS_UMATAN"; // オッズ_馬単
			public const string S_ODDS_SANREN_HEAD = "S_ODDS_SANREN_HEAD"; // オッズ_3連複_ヘッダ
			public const string S_ODDS_SANREN = "S_ODDS_SANREN"; // オッズ_3連複
			public const string S_ODDS_SANRENTAN_HEAD = "S_ODDS_SANRENTAN_HEAD"; // オッズ_3連単_ヘッダ
			public const string S_ODDS_SANRENTAN = "S_ODDS_SANRENTAN"; // オッズ_3連単
			public const string S_UMA = "S_UMA"; // 競走馬マスタ
			public const string S_KISYU = "S_KISYU"; // 騎手マスタ
			public const string S_KISYU_SEISEKI = "S_KISYU_SEISEKI"; // 騎手マスタ_成績
			public const string S_CHOKYO = "S_CHOKYO"; // 調教師マスタ
			public const string S_CHOKYO_SEISEKI = "S_CHOKYO_SEISEKI"; // 調教師マスタ_成績
			public const string S_SEISAN = "S_SEISAN"; // 生産者マスタ
			public const string S_BANUSI = "S_BANUSI"; // 馬主マスタ
			/// <summary>
			/// From here the two groups differ. The S_ group goes straight from BANUSI to RECORD
			/// and has no HANSYOKU or SANKU entry. Later it also lacks HANRO, SCHEDULE, SALE,
			/// BAMEIORIGIN, KEITO, COURSE and WOOD_CHIP.
			/// </summary>
			public const string S_RECORD = "S_RECORD"; // レコードマスタ
			/// <summary>
			/// S_BATAIJYU through S_COURSE_CHANGE, six entries, exist only in the S_ group. In the
			/// label lists they sit between the レコードマスタ and タイム型データマイニング予想 labels, matching their
			/// position in GetList and GetListQuick.
			/// </summary>
			public const string S_BATAIJYU = "S_BATAIJYU"; // 馬体重
			public const string S_TENKO_BABA = "S_TENKO_BABA"; // 天候馬場状態
			public const string S_TORIKESI_JYOGAI = "S_TORIKESI_JYOGAI"; // 出走取消・競走除外
			public const string S_KISYU_CHANGE = "S_KISYU_CHANGE"; // 騎手変更
			public const string S_HASSOU_JIKOKU_CHANGE = "S_HASSOU_JIKOKU_CHANGE"; // 発走時刻変更
			public const string S_COURSE_CHANGE = "S_COURSE_CHANGE"; // コース変更
			public const string S_MINING = "S_MINING"; // タイム型データマイニング予想
			public const string S_JODDS_TANPUKUWAKU_HEAD = "S_JODDS_TANPUKUWAKU_HEAD"; // 時系列オッズ_単複枠_ヘッダ
			public const string S_JODDS_TANPUKU = "S_JODDS_TANPUKU"; // 時系列オッズ_単複
			public const string S_JODDS_WAKU = "S_JODDS_WAKU"; // 時系列オッズ_枠連
			public const string S_JODDS_UMAREN_HEAD = "S_JODDS_UMAREN_HEAD"; // 時系列オッズ_馬連_ヘッダ
			public const string S_JODDS_UMAREN = "S_JODDS_UMAREN"; // 時系列オッズ_馬連
			public const string S_TAISENGATA_MINING = "S_TAISENGATA_MINING"; // 対戦型データマイニング予想
			public const string S_JYUSYOSIKI_HEAD = "S_JYUSYOSIKI_HEAD"; // 重勝式_ヘッダ
			public const string S_JYUSYOSIKI = "S_JYUSYOSIKI"; // 重勝式
			public const string S_JOGAIBA = "S_JOGAIBA"; // 競走馬除外情報
			#endregion




			// 表示
			// 通常
			#region 通常
			static public string[] GetJpnList()
			{
				// Display labels for GetList, index for index: the 53 N_ labels carry the "(通常) "
				// prefix and the 50 S_ labels carry "(今週) ", for 103 in total. For example, index
				// 0 "(通常) 特別レース" pairs with N_TOKU_RACE, and index 53 "(今週) 特別レース" pairs with
				// S_TOKU_RACE. Inserting a label without the matching identifier, or the reverse,
				// shifts every later pairing by one.
				string[] mTableList = {
// ====
// 通常
// ====
"(通常) 特別レース",
"(通常) 特別登録馬",
"(通常) レース詳細",
"(通常) 馬毎レース情報",
"(通常) 払戻",
"(通常) 票数",
"(通常) 票数_単複",
"(通常) 票数_枠連",
"(通常) 票数_馬連_ワイド",
"(通常) 票数_馬単",
"(通常) 票数_3連複",
"(通常) 票数2",
"(通常) 票数_3連単",
"(通常) オッズ_単複枠_ヘッダ",
"(通常) オッズ_単複",
"(通常) オッズ_枠連",
"(通常) オッズ_馬連_ヘッダ",
"(通常) オッズ_馬連",
"(通常) オッズ_ワイド_ヘッダ",
"(通常) オッズ_ワイド",
"(通常) オッズ_馬単_ヘッダ",
"(通常) オッズ_馬単",
"(通常) オッズ_3連複_ヘッダ",
"(通常) オッズ_3連複",
"(通常) オッズ_3連単_ヘッダ",
"(通常) オッズ_3連単",
"(通常) 競走馬マスタ",
"(通常) 騎手マスタ",
"(通常) 騎手マスタ_成績",
"(通常) 調教師マスタ",
"(通常) 調教師マスタ_成績",
"(通常) 生産者マスタ",
"(通常) 馬主マスタ",
"(通常) 繁殖馬マスタ",
"(通常) 産駒マスタ",
"(通常) レコードマスタ",
"(通常) 坂路調教",
"(通常) タイム型データマイニング予想",
"(通常) 開催スケジュール",
"(通常) 時系列オッズ_単複枠_ヘッダ",
"(通常) 時系列オッズ_単複",
"(通常) 時系列オッズ_枠連",
"(通常) 時系列オッズ_馬連_ヘッダ",
"(通常) 時系列オッズ_馬連",
"(通常) 競走馬市場取引価格",
"(通常) 馬名の意味由来",
"(通常) 系統情報",
"(通常) コース情報",
"(通常) 対戦型データマイニング予想",
"(通常) 重勝式_ヘッダ",
"(通常) 重勝式",
"(通常) 競走馬除外情報",
"(通常) ウッドチップ調教",
// ======
// 今週
// ======
"(今週) 特別レース",
"(今週) 特別登録馬",
"(今週) レース詳細",
"(今週) 馬毎レース情報",
"(今週) 払戻",
"(今週) 票数",
"(今週) 票数_単複",
"(今週) 票数_枠連",
"(今週) 票数_馬連_ワイド",
"(今週) 票数_馬単",
"(今週) 票数_3連複",
"(今週) 票数2",
"(今週) 票数_3連単",
"(今週) オッズ_単複枠_ヘッダ",
"(今週) オッズ_単複",
"(今週) オッズ_枠連",
"(今週) オッズ_馬連_ヘッダ",
"(今週) オッズ_馬連",
"(今週) オッズ_ワイド_ヘッダ",
"(今週) オッズ_ワイド",
"(今週) オッズ_馬単_ヘッダ",
"(今週) オッズ_馬単",
"(今週) オッズ_3連複_ヘッダ",
"(今週) オッズ_3連複",
"(今週) オッズ_3連単_ヘッダ",
"(今週) オッズ_3連単",
"(今週) 競走馬マスタ",
"(今週) 騎手マスタ",
"(今週) 騎手マスタ_成績",
"(今週) 調教師マスタ",
"(今週) 調教師マスタ_成績",
"(今週) 生産者マスタ",
"(今週) 馬主マスタ",
"(今週) レコードマスタ",
"(今週) 馬体重",
"(今週) 天候馬場状態",
"(今週) 出走取消・競走除外",
"(今週) 騎手変更",
"(今週) 発走時刻変更",
"(今週) コース変更",
"(今週) タイム型データマイニング予想",
"(今週) 時系列オッズ_単複枠_ヘッダ",
"(今週) 時系列オッズ_単複",
"(今週) 時系列オッズ_枠連",
"(今週) 時系列オッズ_馬連_ヘッダ",
"(今週) 時系列オッズ_馬連",
"(今週) 対戦型データマイニング予想",
"(今週) 重勝式_ヘッダ",
"(今週) 重勝式",
"(今週) 競走馬除外情報",
};
				// The initializer runs on every call, so each caller receives a new array.
				// Changing the returned array does not affect later calls or the other lists.
				return mTableList;
			}
			static public string[] GetJpnListQuick()
			{
				// Labels for GetListQuick, index for index, covering the 50 S_ entries. The text
				// matches the second half of GetJpnList with the "(今週) " prefix removed. For
				// example, index 0 "特別レース" pairs with S_TOKU_RACE, and index 49 "競走馬除外情報" pairs
				// with S_JOGAIBA.
				string[] mTableList = {
// ======
// 今週
// ======
"特別レース",
"特別登録馬",
"レース詳細",
"馬毎レース情報",
"払戻",
"票数",
"票数_単複",
"票数_枠連",
"票数_馬連_ワイド",
"票数_馬単",
"票数_3連複",
"票数2",
"票数_3連単",
"オッズ_単複枠_ヘッダ",
"オッズ_単複",
"オッズ_枠連",
"オッズ_馬連_ヘッダ",
"オッズ_馬連",
"オッズ_ワイド_ヘッダ",
"オッズ_ワイド",
"オッズ_馬単_ヘッダ",
"オッズ_馬単",
"オッズ_3連複_ヘッダ",
"オッズ_3連複",
"オッズ_3連単_ヘッダ",
"オッズ_3連単",
"競走馬マスタ",
"騎手マスタ",
"騎手マスタ_成績",
"調教師マスタ",
"調教師マスタ_成績",
"生産者マスタ",
"馬主マスタ",
"レコードマスタ",
"馬体重",
"天候馬場状態",
"出走取消・競走除外",
"騎手変更",
"発走時刻変更",
"コース変更",
"タイム型データマイニング予想",
"時系列オッズ_単複枠_ヘッダ",
"時系列オッズ_単複",
"時系列オッズ_枠連",
"時系列オッズ_馬連_ヘッダ",
"時系列オッズ_馬連",
"対戦型データマイニング予想",
"重勝式_ヘッダ",
"重勝式",
"競走馬除外情報",
};
				// A new array is built on each call, as in GetJpnList. The result is never null
				// and always holds 50 entries.
				return mTableList;
			}
			static public string[] GetJpnListNormal()
			{
				// Labels for GetListNormal, index for index, covering the 53 N_ entries. The text
				// matches the first half of GetJpnList with the "(通常) " prefix removed. The last
				// entry, "ウッドチップ調教", pairs with N_WOOD_CHIP at index 52.
				string[] mTableList = {
// ====
// 通常
// ====
"特別レース",
"特別登録馬",
"レース詳細",
"馬毎レース情報",
"払戻",
"票数",
"票数_単複",
"票数_枠連",
"票数_馬連_ワイド",
"票数_馬単",
"票数_3連複",
"票数2",
"票数_3連単",
"オッズ_単複枠_ヘッダ",
"オッズ_単複",
"オッズ_枠連",
"オッズ_馬連_ヘッダ",
"オッズ_馬連",
"オッズ_ワイド_ヘッダ",
"オッズ_ワイド",
"オッズ_馬単_ヘッダ",
"オッズ_馬単",
"オッズ_3連複_ヘッダ",
"オッズ_3連複",
"オッズ_3連単_ヘッダ",
"オッズ_3連単",
"競走馬マスタ",
"騎手マスタ",
"騎手マスタ_成績",
"調教師マスタ",
"調教師マスタ_成績",
"生産者マスタ",
"馬主マスタ",
"繁殖馬マスタ",
"産駒マスタ",
"レコードマスタ",
"坂路調教",
"タイム型データマイニング予想",
"開催スケジュール",
"時系列オッズ_単複枠_ヘッダ",
"時系列オッズ_単複",
"時系列オッズ_枠連",
"時系列オッズ_馬連_ヘッダ",
"時系列オッズ_馬連",
"競走馬市場取引価格",
"馬名の意味由来",
"系統情報",
"コース情報",
"対戦型データマイニング予想",
"重勝式_ヘッダ",
"重勝式",
"競走馬除外情報",
"ウッドチップ調教",
};
				// A new array of 53 labels is built on each call. Callers may modify it freely.
				return mTableList;
			}
			#endregion



			// ファイル名
			#region ファイル名

			static public string[] GetList()
			{
				// All identifiers: the N_ section equals GetListNormal and the S_ section equals
				// GetListQuick, written out in that order. The result has 53 + 50 = 103 entries,
				// and S_TOKU_RACE lands at index 53. The order must match GetJpnList so that a
				// label index can be used directly as an index into this array.
				string[] mTableList = {
// ====
// 通常
// ====
N_TOKU_RACE,
N_TOKU,
N_RACE,
N_UMA_RACE,
N_HARAI,
N_HYOSU,
N_HYOSU_TANPUKU,
N_HYOSU_WAKU,
N_HYOSU_UMARENWIDE,
N_HYOSU_UMATAN,
N_HYOSU_SANREN,
N_HYOSU2,
N_HYOSU_SANRENTAN,
N_ODDS_TANPUKUWAKU_HEAD,
N_ODDS_TANPUKU,
N_ODDS_WAKU,
N_ODDS_UMAREN_HEAD,
N_ODDS_UMAREN,
N_ODDS_WIDE_HEAD,
N_ODDS_WIDE,
N_ODDS_UMATAN_HEAD,
N_ODDS_UMATAN,
N_ODDS_SANREN_HEAD,
N_ODDS_SANREN,
N_ODDS_SANRENTAN_HEAD,
N_ODDS_SANRENTAN,
N_UMA,
N_KISYU,
N_KISYU_SEISEKI,
N_CHOKYO,
N_CHOKYO_SEISEKI,
N_SEISAN,
N_BANUSI,
N_HANSYOKU,
N_SANKU,
N_RECORD,
N_HANRO,
N_MINING,
N_SCHEDULE,
N_JODDS_TANPUKUWAKU_HEAD,
N_JODDS_TANPUKU,
N_JODDS_WAKU,
N_JODDS_UMAREN_HEAD,
N_JODDS_UMAREN,
N_SALE,
N_BAMEIORIGIN,
N_KEITO,
N_COURSE,
N_TAISENGATA_MINING,
N_JYUSYOSIKI_HEAD,
N_JYUSYOSIKI,
N_JOGAIBA,
N_WOOD_CHIP,
// ======
// 今週
// ======
S_TOKU_RACE,
S_TOKU,
S_RACE,
S_UMA_RACE,
S_HARAI,
S_HYOSU,
S_HYOSU_TANPUKU,
S_HYOSU_WAKU,
S_HYOSU_UMARENWIDE,
S_HYOSU_UMATAN,
S_HYOSU_SANREN,
S_HYOSU2,
S_HYOSU_SANRENTAN,
S_ODDS_TANPUKUWAKU_HEAD,
S_ODDS_TANPUKU,
S_ODDS_WAKU,
S_ODDS_UMAREN_HEAD,
S_ODDS_UMAREN,
S_ODDS_WIDE_HEAD,
S_ODDS_WIDE,
S_ODDS_UMATAN_HEAD,
S_ODDS_UMATAN,
S_ODDS_SANREN_HEAD,
S_ODDS_SANREN,
S_ODDS_SANRENTAN_HEAD,
S_ODDS_SANRENTAN,
S_UMA,
S_KISYU,
S_KISYU_SEISEKI,
S_CHOKYO,
S_CHOKYO_SEISEKI,
S_SEISAN,
S_BANUSI,
S_RECORD,
S_BATAIJYU,
S_TENKO_BABA,
S_TORIKESI_JYOGAI,
S_KISYU_CHANGE,
S_HASSOU_JIKOKU_CHANGE,
S_COURSE_CHANGE,
S_MINING,
S_JODDS_TANPUKUWAKU_HEAD,
S_JODDS_TANPUKU,
S_JODDS_WAKU,
S_JODDS_UMAREN_HEAD,
S_JODDS_UMAREN,
S_TAISENGATA_MINING,
S_JYUSYOSIKI_HEAD,
S_JYUSYOSIKI,
S_JOGAIBA,
// 追加時はGetListQuickにも追加
				};
				// Each call returns a new 103-entry array built from the constants above.
				return mTableList;
			}

			static public string[] GetListQuick()
			{
				// The S_ entries only, in the same order as the S_ section of GetList and as
				// GetJpnListQuick. Adding an S_ constant means inserting it at the same position
				// in GetList, this list, GetJpnList (with the "(今週) " prefix) and GetJpnListQuick.
				string[] mTableList = {
// ======
// 今週
// ======
S_TOKU_RACE,
S_TOKU,
S_RACE,
S_UMA_RACE,
S_HARAI,
S_HYOSU,
S_HYOSU_TANPUKU,
S_HYOSU_WAKU,
S_HYOSU_UMARENWIDE,
S_HYOSU_UMATAN,
S_HYOSU_SANREN,
S_HYOSU2,
S_HYOSU_SANRENTAN,
S_ODDS_TANPUKUWAKU_HEAD,
S_ODDS_TANPUKU,
S_ODDS_WAKU,
S_ODDS_UMAREN_HEAD,
S_ODDS_UMAREN,
S_ODDS_WIDE_HEAD,
S_ODDS_WIDE,
S_ODDS_UMATAN_HEAD,
S_ODDS_UMATAN,
S_ODDS_SANREN_HEAD,
S_ODDS_SANREN,
S_ODDS_SANRENTAN_HEAD,
S_ODDS_SANRENTAN,
S_UMA,
S_KISYU,
S_KISYU_SEISEKI,
S_CHOKYO,
S_CHOKYO_SEISEKI,
S_SEISAN,
S_BANUSI,
S_RECORD,
S_BATAIJYU,
S_TENKO_BABA,
S_TORIKESI_JYOGAI,
S_KISYU_CHANGE,
S_HASSOU_JIKOKU_CHANGE,
S_COURSE_CHANGE,
S_MINING,
S_JODDS_TANPUKUWAKU_HEAD,
S_JODDS_TANPUKU,
S_JODDS_WAKU,
S_JODDS_UMAREN_HEAD,
S_JODDS_UMAREN,
S_TAISENGATA_MINING,
S_JYUSYOSIKI_HEAD,
S_JYUSYOSIKI,
S_JOGAIBA,
				};
				// Each call returns a new 50-entry array.
				return mTableList;
			}

			static public string[] GetListNormal()
			{
				// The N_ entries only, in the same order as the N_ section of GetList and as
				// GetJpnListNormal. Adding an N_ constant means inserting it at the same position
				// in GetList, this list, GetJpnList (with the "(通常) " prefix) and
				// GetJpnListNormal.
				string[] mTableList = {
// ====
// 通常
// ====
N_TOKU_RACE,
N_TOKU,
N_RACE,
N_UMA_RACE,
N_HARAI,
N_HYOSU,
N_HYOSU_TANPUKU,
N_HYOSU_WAKU,
N_HYOSU_UMARENWIDE,
N_HYOSU_UMATAN,
N_HYOSU_SANREN,
N_HYOSU2,
N_HYOSU_SANRENTAN,
N_ODDS_TANPUKUWAKU_HEAD,
N_ODDS_TANPUKU,
N_ODDS_WAKU,
N_ODDS_UMAREN_HEAD,
N_ODDS_UMAREN,
N_ODDS_WIDE_HEAD,
N_ODDS_WIDE,
N_ODDS_UMATAN_HEAD,
N_ODDS_UMATAN,
N_ODDS_SANREN_HEAD,
N_ODDS_SANREN,
N_ODDS_SANRENTAN_HEAD,
N_ODDS_SANRENTAN,
N_UMA,
N_KISYU,
N_KISYU_SEISEKI,
N_CHOKYO,
N_CHOKYO_SEISEKI,
N_SEISAN,
N_BANUSI,
N_HANSYOKU,
N_SANKU,
N_RECORD,
N_HANRO,
N_MINING,
N_SCHEDULE,
N_JODDS_TANPUKUWAKU_HEAD,
N_JODDS_TANPUKU,
N_JODDS_WAKU,
N_JODDS_UMAREN_HEAD,
N_JODDS_UMAREN,
N_SALE,
N_BAMEIORIGIN,
N_KEITO,
N_COURSE,
N_TAISENGATA_MINING,
N_JYUSYOSIKI_HEAD,
N_JYUSYOSIKI,
N_JOGAIBA,
N_WOOD_CHIP
				};
				// Each call returns a new 53-entry array whose last element is N_WOOD_CHIP.
				return mTableList;
			}
			#endregion

		}
}
