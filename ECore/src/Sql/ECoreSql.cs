/*
 * Keeps the SQL texts for many tables as public static string fields, and builds a few more
 * statements on demand. Each table suffix gets Select, Insert, Delete and Update strings in N and
 * S forms, plus a Param string array. The five builder methods each build a statement against a
 * table name given by the caller, filtered on key columns through "?:@" placeholders. Each passes
 * that text and the caller's ECoreConfig, by reference, to ECoreEscape.RegRepSql and returns the
 * result. No builder reads or writes the static fields or needs another to run first, so they can
 * be called in any order. The fields have no initializers, so each stays null until some code
 * assigns it.
 */
using System;
using System.Text;
using ECore.Util;

namespace ECore.Sql
{
	/// <summary>
	/// SQL文クラスです。<br />
	/// 各DB用に変換する場合はこのクラスを変更します
	/// </summary>
	internal partial class ECoreSql
	{

		/// <summary>
		/// Every group in this class follows the shape that starts here: one string per operation
		/// and form, then a Param array, all named with the same suffix. The fields are public,
		/// static and not readonly, so any code can overwrite them, and all users of the class
		/// share one value per field.
		/// </summary>
		public static string SelectN_TOKU_RACE;
		public static string SelectS_TOKU_RACE;
		public static string InsertN_TOKU_RACE;
		public static string InsertS_TOKU_RACE;
		public static string DeleteN_TOKU_RACE;
		public static string DeleteS_TOKU_RACE;
		public static string UpdateN_TOKU_RACE;
		public static string UpdateS_TOKU_RACE;
		/// <summary>
		/// The Param array is declared alongside the statements with the same suffix, but nothing
		/// in this class fills it or links it to them.
		/// </summary>
		public static string[] ParamTOKU_RACE;

		


		/// <summary>
		/// TOKU has its own full set of eight statements and a Param array, separate from the
		/// TOKU_RACE group above, even though the names overlap.
		/// </summary>
		public static string SelectN_TOKU;
		public static string SelectS_TOKU;
		public static string InsertN_TOKU;
		public static string InsertS_TOKU;
		public static string DeleteN_TOKU;
		public static string DeleteS_TOKU;
		public static string UpdateN_TOKU;
		public static string UpdateS_TOKU;
		public static string[] ParamTOKU;

		


		/// <summary>
		/// RACE keeps the full eight-string pattern. Any caller that picks a field by building its
		/// name from a suffix depends on this exact spelling.
		/// </summary>
		public static string SelectN_RACE;
		public static string SelectS_RACE;
		public static string InsertN_RACE;
		public static string InsertS_RACE;
		public static string DeleteN_RACE;
		public static string DeleteS_RACE;
		public static string UpdateN_RACE;
		public static string UpdateS_RACE;
		public static string[] ParamRACE;

		


		/// <summary>
		/// UMA_RACE is distinct from the UMA group further down. The shared stem does not make the
		/// fields interchangeable.
		/// </summary>
		public static string SelectN_UMA_RACE;
		public static string SelectS_UMA_RACE;
		public static string InsertN_UMA_RACE;
		public static string InsertS_UMA_RACE;
		public static string DeleteN_UMA_RACE;
		public static string DeleteS_UMA_RACE;
		public static string UpdateN_UMA_RACE;
		public static string UpdateS_UMA_RACE;
		public static string[] ParamUMA_RACE;

		


		/// <summary>
		/// HARAI departs from the usual shape, so code that expects exactly one Update per form
		/// will not cover all of its members.
		/// </summary>
		public static string SelectN_HARAI;
		public static string SelectS_HARAI;
		public static string InsertN_HARAI;
		public static string InsertS_HARAI;
		public static string DeleteN_HARAI;
		public static string DeleteS_HARAI;
		public static string UpdateN_HARAI;
		/// <summary>
		/// UpdateN_HARAI_Z1 and UpdateN_HARAI_Z2 are separate strings declared beside
		/// UpdateN_HARAI, and the S form repeats the same three. Assigning one leaves the other two
		/// unchanged.
		/// </summary>
		public static string UpdateN_HARAI_Z1;
		public static string UpdateN_HARAI_Z2;
		public static string UpdateS_HARAI;
		public static string UpdateS_HARAI_Z1;
		public static string UpdateS_HARAI_Z2;
		public static string[] ParamHARAI;

		


		/// <summary>
		/// HYOSU is the first of several groups whose names begin with HYOSU. Each of these groups,
		/// down to HYOSU_SANRENTAN, declares its own independent set of nine members.
		/// </summary>
		public static string SelectN_HYOSU;
		public static string SelectS_HYOSU;
		public static string InsertN_HYOSU;
		public static string InsertS_HYOSU;
		public static string DeleteN_HYOSU;
		public static string DeleteS_HYOSU;
		public static string UpdateN_HYOSU;
		public static string UpdateS_HYOSU;
		public static string[] ParamHYOSU;

		


		public static string SelectN_HYOSU_TANPUKU;
		public static string SelectS_HYOSU_TANPUKU;
		public static string InsertN_HYOSU_TANPUKU;
		public static string InsertS_HYOSU_TANPUKU;
		public static string DeleteN_HYOSU_TANPUKU;
		public static string DeleteS_HYOSU_TANPUKU;
		public static string UpdateN_HYOSU_TANPUKU;
		public static string UpdateS_HYOSU_TANPUKU;
		public static string[] ParamHYOSU_TANPUKU;

		


		public static string SelectN_HYOSU_WAKU;
		public static string SelectS_HYOSU_WAKU;
		public static string InsertN_HYOSU_WAKU;
		public static string InsertS_HYOSU_WAKU;
		public static string DeleteN_HYOSU_WAKU;
		public static string DeleteS_HYOSU_WAKU;
		public static string UpdateN_HYOSU_WAKU;
		public static string UpdateS_HYOSU_WAKU;
		public static string[] ParamHYOSU_WAKU;

		


		public static string SelectN_HYOSU_UMARENWIDE;
		public static string SelectS_HYOSU_UMARENWIDE;
		public static string InsertN_HYOSU_UMARENWIDE;
		public static string InsertS_HYOSU_UMARENWIDE;
		public static string DeleteN_HYOSU_UMARENWIDE;
		public static string DeleteS_HYOSU_UMARENWIDE;
		public static string UpdateN_HYOSU_UMARENWIDE;
		public static string UpdateS_HYOSU_UMARENWIDE;
		public static string[] ParamHYOSU_UMARENWIDE;

		


		public static string SelectN_HYOSU_UMATAN;
		public static string SelectS_HYOSU_UMATAN;
		public static string InsertN_HYOSU_UMATAN;
		public static string InsertS_HYOSU_UMATAN;
		public static string DeleteN_HYOSU_UMATAN;
		public static string DeleteS_HYOSU_UMATAN;
		public static string UpdateN_HYOSU_UMATAN;
		public static string UpdateS_HYOSU_UMATAN;
		public static string[] ParamHYOSU_UMATAN;

		


		public static string SelectN_HYOSU_SANREN;
		public static string SelectS_HYOSU_SANREN;
		public static string InsertN_HYOSU_SANREN;
		public static string InsertS_HYOSU_SANREN;
		public static string DeleteN_HYOSU_SANREN;
		public static string DeleteS_HYOSU_SANREN;
		public static string UpdateN_HYOSU_SANREN;
		public static string UpdateS_HYOSU_SANREN;
		public static string[] ParamHYOSU_SANREN;

		


		/// <summary>
		/// HYOSU2 is a separate group with its own nine members. It is not an alias for HYOSU, so
		/// changing one leaves the other untouched.
		/// </summary>
		public static string SelectN_HYOSU2;
		public static string SelectS_HYOSU2;
		public static string InsertN_HYOSU2;
		public static string InsertS_HYOSU2;
		public static string DeleteN_HYOSU2;
		public static string DeleteS_HYOSU2;
		public static string UpdateN_HYOSU2;
		public static string UpdateS_HYOSU2;
		public static string[] ParamHYOSU2;

		


		public static string SelectN_HYOSU_SANRENTAN;
		public static string SelectS_HYOSU_SANRENTAN;
		public static string InsertN_HYOSU_SANRENTAN;
		public static string InsertS_HYOSU_SANRENTAN;
		public static string DeleteN_HYOSU_SANRENTAN;
		public static string DeleteS_HYOSU_SANRENTAN;
		public static string UpdateN_HYOSU_SANRENTAN;
		public static string UpdateS_HYOSU_SANRENTAN;
		public static string[] ParamHYOSU_SANRENTAN;

		


		/// <summary>
		/// Groups ending in _HEAD are declared just before the groups that share their stem. Each
		/// _HEAD group still has its own eight statements and Param array.
		/// </summary>
		public static string SelectN_ODDS_TANPUKUWAKU_HEAD;
		public static string SelectS_ODDS_TANPUKUWAKU_HEAD;
		public static string InsertN_ODDS_TANPUKUWAKU_HEAD;
		public static string InsertS_ODDS_TANPUKUWAKU_HEAD;
		public static string DeleteN_ODDS_TANPUKUWAKU_HEAD;
		public static string DeleteS_ODDS_TANPUKUWAKU_HEAD;
		public static string UpdateN_ODDS_TANPUKUWAKU_HEAD;
		public static string UpdateS_ODDS_TANPUKUWAKU_HEAD;
		public static string[] ParamODDS_TANPUKUWAKU_HEAD;

		


		/// <summary>
		/// ODDS_TANPUKU and ODDS_WAKU both follow the single ODDS_TANPUKUWAKU_HEAD group. Each has
		/// full N and S sets.
		/// </summary>
		public static string SelectN_ODDS_TANPUKU;
		public static string SelectS_ODDS_TANPUKU;
		public static string InsertN_ODDS_TANPUKU;
		public static string InsertS_ODDS_TANPUKU;
		public static string DeleteN_ODDS_TANPUKU;
		public static string DeleteS_ODDS_TANPUKU;
		public static string UpdateN_ODDS_TANPUKU;
		public static string UpdateS_ODDS_TANPUKU;
		public static string[] ParamODDS_TANPUKU;

		


		public static string SelectN_ODDS_WAKU;
		public static string SelectS_ODDS_WAKU;
		public static string InsertN_ODDS_WAKU;
		public static string InsertS_ODDS_WAKU;
		public static string DeleteN_ODDS_WAKU;
		public static string DeleteS_ODDS_WAKU;
		public static string UpdateN_ODDS_WAKU;
		public static string UpdateS_ODDS_WAKU;
		public static string[] ParamODDS_WAKU;

		


		/// <summary>
		/// The UMAREN, WIDE, UMATAN, SANREN and SANRENTAN groups below each come as a _HEAD group
		/// followed by a detail group, and all of them keep the full nine-member shape.
		/// </summary>
		public static string SelectN_ODDS_UMAREN_HEAD;
		public static string SelectS_ODDS_UMAREN_HEAD;
		public static string InsertN_ODDS_UMAREN_HEAD;
		public static string InsertS_ODDS_UMAREN_HEAD;
		public static string DeleteN_ODDS_UMAREN_HEAD;
		public static string DeleteS_ODDS_UMAREN_HEAD;
		public static string UpdateN_ODDS_UMAREN_HEAD;
		public static string UpdateS_ODDS_UMAREN_HEAD;
		public static string[] ParamODDS_UMAREN_HEAD;

		


		public static string SelectN_ODDS_UMAREN;
		public static string SelectS_ODDS_UMAREN;
		public static string InsertN_ODDS_UMAREN;
		public static string InsertS_ODDS_UMAREN;
		public static string DeleteN_ODDS_UMAREN;
		public static string DeleteS_ODDS_UMAREN;
		public static string UpdateN_ODDS_UMAREN;
		public static string UpdateS_ODDS_UMAREN;
		public static string[] ParamODDS_UMAREN;

		


		public static string SelectN_ODDS_WIDE_HEAD;
		public static string SelectS_ODDS_WIDE_HEAD;
		public static string InsertN_ODDS_WIDE_HEAD;
		public static string InsertS_ODDS_WIDE_HEAD;
		public static string DeleteN_ODDS_WIDE_HEAD;
		public static string DeleteS_ODDS_WIDE_HEAD;
		public static string UpdateN_ODDS_WIDE_HEAD;
		public static string UpdateS_ODDS_WIDE_HEAD;
		public static string[] ParamODDS_WIDE_HEAD;

		


		public static string SelectN_ODDS_WIDE;
		public static string SelectS_ODDS_WIDE;
		public static string InsertN_ODDS_WIDE;
		public static string InsertS_ODDS_WIDE;
		public static string DeleteN_ODDS_WIDE;
		public static string DeleteS_ODDS_WIDE;
		public static string UpdateN_ODDS_WIDE;
		public static string UpdateS_ODDS_WIDE;
		public static string[] ParamODDS_WIDE;

		


		public static string SelectN_ODDS_UMATAN_HEAD;
		public static string SelectS_ODDS_UMATAN_HEAD;
		public static string InsertN_ODDS_UMATAN_HEAD;
		public static string InsertS_ODDS_UMATAN_HEAD;
		public static string DeleteN_ODDS_UMATAN_HEAD;
		public static string DeleteS_ODDS_UMATAN_HEAD;
		public static string UpdateN_ODDS_UMATAN_HEAD;
		public static string UpdateS_ODDS_UMATAN_HEAD;
		public static string[] ParamODDS_UMATAN_HEAD;

		


		public static string SelectN_ODDS_UMATAN;
		public static string SelectS_ODDS_UMATAN;
		public static string InsertN_ODDS_UMATAN;
		public static string InsertS_ODDS_UMATAN;
		public static string DeleteN_ODDS_UMATAN;
		public static string DeleteS_ODDS_UMATAN;
		public static string UpdateN_ODDS_UMATAN;
		public static string UpdateS_ODDS_UMATAN;
		public static string[] ParamODDS_UMATAN;

		


		public static string SelectN_ODDS_SANREN_HEAD;
		public static string SelectS_ODDS_SANREN_HEAD;
		public static string InsertN_ODDS_SANREN_HEAD;
		public static string InsertS_ODDS_SANREN_HEAD;
		public static string DeleteN_ODDS_SANREN_HEAD;
		public static string DeleteS_ODDS_SANREN_HEAD;
		public static string UpdateN_ODDS_SANREN_HEAD;
		public static string UpdateS_ODDS_SANREN_HEAD;
		public static string[] ParamODDS_SANREN_HEAD;

		


		public static string SelectN_ODDS_SANREN;
		public static string SelectS_ODDS_SANREN;
		public static string InsertN_ODDS_SANREN;
		public static string InsertS_ODDS_SANREN;
		public static string DeleteN_ODDS_SANREN;
		public static string DeleteS_ODDS_SANREN;
		public static string UpdateN_ODDS_SANREN;
		public static string UpdateS_ODDS_SANREN;
		public static string[] ParamODDS_SANREN;

		


		public static string SelectN_ODDS_SANRENTAN_HEAD;
		public static string SelectS_ODDS_SANRENTAN_HEAD;
		public static string InsertN_ODDS_SANRENTAN_HEAD;
		public static string InsertS_ODDS_SANRENTAN_HEAD;
		public static string DeleteN_ODDS_SANRENTAN_HEAD;
		public static string DeleteS_ODDS_SANRENTAN_HEAD;
		public static string UpdateN_ODDS_SANRENTAN_HEAD;
		public static string UpdateS_ODDS_SANRENTAN_HEAD;
		public static string[] ParamODDS_SANRENTAN_HEAD;

		


		public static string SelectN_ODDS_SANRENTAN;
		public static string SelectS_ODDS_SANRENTAN;
		public static string InsertN_ODDS_SANRENTAN;
		public static string InsertS_ODDS_SANRENTAN;
		public static string DeleteN_ODDS_SANRENTAN;
		public static string DeleteS_ODDS_SANRENTAN;
		public static string UpdateN_ODDS_SANRENTAN;
		public static string UpdateS_ODDS_SANRENTAN;
		public static string[] ParamODDS_SANRENTAN;

		


		/// <summary>
		/// UMA carries the extra Update _Z1 and _Z2 strings in both forms, the same layout HARAI
		/// uses.
		/// </summary>
		public static string SelectN_UMA;
		public static string SelectS_UMA;
		public static string InsertN_UMA;
		public static string InsertS_UMA;
		public static string DeleteN_UMA;
		public static string DeleteS_UMA;
		public static string UpdateN_UMA;
		/// <summary>
		/// Like HARAI, these Z1 and Z2 fields are separate statements beside the plain UpdateN_UMA,
		/// and the S form repeats the three.
		/// </summary>
		public static string UpdateN_UMA_Z1;
		public static string UpdateN_UMA_Z2;
		public static string UpdateS_UMA;
		public static string UpdateS_UMA_Z1;
		public static string UpdateS_UMA_Z2;
		public static string[] ParamUMA;

		


		/// <summary>
		/// KISYU has the plain nine-member shape. The Z1 and Z2 updates belong only to the
		/// KISYU_SEISEKI group that follows.
		/// </summary>
		public static string SelectN_KISYU;
		public static string SelectS_KISYU;
		public static string InsertN_KISYU;
		public static string InsertS_KISYU;
		public static string DeleteN_KISYU;
		public static string DeleteS_KISYU;
		public static string UpdateN_KISYU;
		public static string UpdateS_KISYU;
		public static string[] ParamKISYU;

		


		public static string SelectN_KISYU_SEISEKI;
		public static string SelectS_KISYU_SEISEKI;
		public static string InsertN_KISYU_SEISEKI;
		public static string InsertS_KISYU_SEISEKI;
		public static string DeleteN_KISYU_SEISEKI;
		public static string DeleteS_KISYU_SEISEKI;
		public static string UpdateN_KISYU_SEISEKI;
		/// <summary>
		/// KISYU_SEISEKI is one of four groups with Z1 and Z2 updates, alongside HARAI, UMA and
		/// CHOKYO_SEISEKI.
		/// </summary>
		public static string UpdateN_KISYU_SEISEKI_Z1;
		public static string UpdateN_KISYU_SEISEKI_Z2;
		public static string UpdateS_KISYU_SEISEKI;
		public static string UpdateS_KISYU_SEISEKI_Z1;
		public static string UpdateS_KISYU_SEISEKI_Z2;
		public static string[] ParamKISYU_SEISEKI;

		


		/// <summary>
		/// CHOKYO has the plain shape. Its SEISEKI counterpart below adds the Z1 and Z2 updates.
		/// </summary>
		public static string SelectN_CHOKYO;
		public static string SelectS_CHOKYO;
		public static string InsertN_CHOKYO;
		public static string InsertS_CHOKYO;
		public static string DeleteN_CHOKYO;
		public static string DeleteS_CHOKYO;
		public static string UpdateN_CHOKYO;
		public static string UpdateS_CHOKYO;
		public static string[] ParamCHOKYO;
		


		public static string SelectN_CHOKYO_SEISEKI;
		public static string SelectS_CHOKYO_SEISEKI;
		public static string InsertN_CHOKYO_SEISEKI;
		public static string InsertS_CHOKYO_SEISEKI;
		public static string DeleteN_CHOKYO_SEISEKI;
		public static string DeleteS_CHOKYO_SEISEKI;
		public static string UpdateN_CHOKYO_SEISEKI;
		/// <summary>
		/// The Z1 and Z2 layout is repeated for CHOKYO_SEISEKI in both N and S forms.
		/// </summary>
		public static string UpdateN_CHOKYO_SEISEKI_Z1;
		public static string UpdateN_CHOKYO_SEISEKI_Z2;
		public static string UpdateS_CHOKYO_SEISEKI;
		public static string UpdateS_CHOKYO_SEISEKI_Z1;
		public static string UpdateS_CHOKYO_SEISEKI_Z2;
		public static string[] ParamCHOKYO_SEISEKI;
		


		/// <summary>
		/// SEISAN and BANUSI keep the plain nine-member shape with both forms.
		/// </summary>
		public static string SelectN_SEISAN;
		public static string SelectS_SEISAN;
		public static string InsertN_SEISAN;
		public static string InsertS_SEISAN;
		public static string DeleteN_SEISAN;
		public static string DeleteS_SEISAN;
		public static string UpdateN_SEISAN;
		public static string UpdateS_SEISAN;
		public static string[] ParamSEISAN;
		


		public static string SelectN_BANUSI;
		public static string SelectS_BANUSI;
		public static string InsertN_BANUSI;
		public static string InsertS_BANUSI;
		public static string DeleteN_BANUSI;
		public static string DeleteS_BANUSI;
		public static string UpdateN_BANUSI;
		public static string UpdateS_BANUSI;
		public static string[] ParamBANUSI;
		


		/// <summary>
		/// HANSYOKU declares only N statements and no S fields at all. Code that reads an S name
		/// for this suffix would find no such member.
		/// </summary>
		public static string SelectN_HANSYOKU;
		public static string InsertN_HANSYOKU;
		public static string DeleteN_HANSYOKU;
		public static string UpdateN_HANSYOKU;
		public static string[] ParamHANSYOKU;
		
		


		/// <summary>
		/// SANKU has only the N form and a Param array, so five members instead of nine.
		/// </summary>
		public static string SelectN_SANKU;
		public static string InsertN_SANKU;
		public static string DeleteN_SANKU;
		public static string UpdateN_SANKU;
		public static string[] ParamSANKU;
		
		


		/// <summary>
		/// RECORD has both N and S forms, unlike the N-only groups around it.
		/// </summary>
		public static string SelectN_RECORD;
		public static string SelectS_RECORD;
		public static string InsertN_RECORD;
		public static string InsertS_RECORD;
		public static string DeleteN_RECORD;
		public static string DeleteS_RECORD;
		public static string UpdateN_RECORD;
		public static string UpdateS_RECORD;
		public static string[] ParamRECORD;
		


		/// <summary>
		/// HANRO has only the N form, like HANSYOKU and SANKU.
		/// </summary>
		public static string SelectN_HANRO;
		public static string InsertN_HANRO;
		public static string DeleteN_HANRO;
		public static string UpdateN_HANRO;
		public static string[] ParamHANRO;
		
		


		/// <summary>
		/// BATAIJYU starts a run of groups with only the S form: BATAIJYU, TENKO_BABA,
		/// TORIKESI_JYOGAI, KISYU_CHANGE, HASSOU_JIKOKU_CHANGE and COURSE_CHANGE. None of them
		/// declares an N field.
		/// </summary>
		public static string SelectS_BATAIJYU;
		public static string InsertS_BATAIJYU;
		public static string DeleteS_BATAIJYU;
		public static string UpdateS_BATAIJYU;
		public static string[] ParamBATAIJYU;
		
		


		/// <summary>
		/// TENKO_BABA has only the S form: four statements and a Param array.
		/// </summary>
		public static string SelectS_TENKO_BABA;
		public static string InsertS_TENKO_BABA;
		public static string DeleteS_TENKO_BABA;
		public static string UpdateS_TENKO_BABA;
		public static string[] ParamTENKO_BABA;
		


		/// <summary>
		/// TORIKESI_JYOGAI has only the S form, the same layout as BATAIJYU.
		/// </summary>
		public static string SelectS_TORIKESI_JYOGAI;
		public static string InsertS_TORIKESI_JYOGAI;
		public static string DeleteS_TORIKESI_JYOGAI;
		public static string UpdateS_TORIKESI_JYOGAI;
		public static string[] ParamTORIKESI_JYOGAI;
		


		/// <summary>
		/// KISYU_CHANGE has only the S form. It is separate from the KISYU group and has no N
		/// counterpart.
		/// </summary>
		public static string SelectS_KISYU_CHANGE;
		public static string InsertS_KISYU_CHANGE;
		public static string DeleteS_KISYU_CHANGE;
		public static string UpdateS_KISYU_CHANGE;
		public static string[] ParamKISYU_CHANGE;

		/// <summary>
		/// HASSOU_JIKOKU_CHANGE has only the S form, the same five-member layout.
		/// </summary>
		public static string SelectS_HASSOU_JIKOKU_CHANGE;
		public static string InsertS_HASSOU_JIKOKU_CHANGE;
		public static string DeleteS_HASSOU_JIKOKU_CHANGE;
		public static string UpdateS_HASSOU_JIKOKU_CHANGE;
		public static string[] ParamHASSOU_JIKOKU_CHANGE;
		
		


		/// <summary>
		/// COURSE_CHANGE has only the S form. The COURSE group further down has only the N form, so
		/// the two suffixes never have the same form.
		/// </summary>
		public static string SelectS_COURSE_CHANGE;
		public static string InsertS_COURSE_CHANGE;
		public static string DeleteS_COURSE_CHANGE;
		public static string UpdateS_COURSE_CHANGE;
		public static string[] ParamCOURSE_CHANGE;

		/// <summary>
		/// MINING has both forms. TAISENGATA_MINING below is a separate group with its own members.
		/// </summary>
		public static string SelectN_MINING;
		public static string SelectS_MINING;
		public static string InsertN_MINING;
		public static string InsertS_MINING;
		public static string DeleteN_MINING;
		public static string DeleteS_MINING;
		public static string UpdateN_MINING;
		public static string UpdateS_MINING;
		public static string[] ParamMINING;
		
		


		/// <summary>
		/// SCHEDULE has only the N form.
		/// </summary>
		public static string SelectN_SCHEDULE;
		public static string InsertN_SCHEDULE;
		public static string DeleteN_SCHEDULE;
		public static string UpdateN_SCHEDULE;
		public static string[] ParamSCHEDULE;
		
		


		/// <summary>
		/// The JODDS groups repeat the ODDS layout for five suffixes: TANPUKUWAKU_HEAD, TANPUKU,
		/// WAKU, UMAREN_HEAD and UMAREN. There is no JODDS counterpart to the WIDE, UMATAN, SANREN
		/// or SANRENTAN groups.
		/// </summary>
		public static string SelectN_JODDS_TANPUKUWAKU_HEAD;
		public static string SelectS_JODDS_TANPUKUWAKU_HEAD;
		public static string InsertN_JODDS_TANPUKUWAKU_HEAD;
		public static string InsertS_JODDS_TANPUKUWAKU_HEAD;
		public static string DeleteN_JODDS_TANPUKUWAKU_HEAD;
		public static string DeleteS_JODDS_TANPUKUWAKU_HEAD;
		public static string UpdateN_JODDS_TANPUKUWAKU_HEAD;
		public static string UpdateS_JODDS_TANPUKUWAKU_HEAD;
		public static string[] ParamJODDS_TANPUKUWAKU_HEAD;
		


		public static string SelectN_JODDS_TANPUKU;
		public static string SelectS_JODDS_TANPUKU;
		public static string InsertN_JODDS_TANPUKU;
		public static string InsertS_JODDS_TANPUKU;
		public static string DeleteN_JODDS_TANPUKU;
		public static string DeleteS_JODDS_TANPUKU;
		public static string UpdateN_JODDS_TANPUKU;
		public static string UpdateS_JODDS_TANPUKU;
		public static string[] ParamJODDS_TANPUKU;
		
		


		public static string SelectN_JODDS_WAKU;
		public static string SelectS_JODDS_WAKU;
		public static string InsertN_JODDS_WAKU;
		public static string InsertS_JODDS_WAKU;
		public static string DeleteN_JODDS_WAKU;
		public static string DeleteS_JODDS_WAKU;
		public static string UpdateN_JODDS_WAKU;
		public static string UpdateS_JODDS_WAKU;
		public static string[] ParamJODDS_WAKU;
		
		


		public static string SelectN_JODDS_UMAREN_HEAD;
		public static string SelectS_JODDS_UMAREN_HEAD;
		public static string InsertN_JODDS_UMAREN_HEAD;
		public static string InsertS_JODDS_UMAREN_HEAD;
		public static string DeleteN_JODDS_UMAREN_HEAD;
		public static string DeleteS_JODDS_UMAREN_HEAD;
		public static string UpdateN_JODDS_UMAREN_HEAD;
		public static string UpdateS_JODDS_UMAREN_HEAD;
		public static string[] ParamJODDS_UMAREN_HEAD;
		


		/// <summary>
		/// JODDS_UMAREN is the last JODDS group, following its _HEAD group as in the ODDS layout.
		/// </summary>
		public static string SelectN_JODDS_UMAREN;
		public static string SelectS_JODDS_UMAREN;
		public static string InsertN_JODDS_UMAREN;
		public static string InsertS_JODDS_UMAREN;
		public static string DeleteN_JODDS_UMAREN;
		public static string DeleteS_JODDS_UMAREN;
		public static string UpdateN_JODDS_UMAREN;
		public static string UpdateS_JODDS_UMAREN;
		public static string[] ParamJODDS_UMAREN;
		
		


		/// <summary>
		/// SALE, BAMEIORIGIN, KEITO and COURSE each declare only the N form.
		/// </summary>
		public static string SelectN_SALE;
		public static string InsertN_SALE;
		public static string DeleteN_SALE;
		public static string UpdateN_SALE;
		public static string[] ParamSALE;
		
		


		public static string SelectN_BAMEIORIGIN;
		public static string InsertN_BAMEIORIGIN;
		public static string DeleteN_BAMEIORIGIN;
		public static string UpdateN_BAMEIORIGIN;
		public static string[] ParamBAMEIORIGIN;
		
		
		


		public static string SelectN_KEITO;
		public static string InsertN_KEITO;
		public static string DeleteN_KEITO;
		public static string UpdateN_KEITO;
		public static string[] ParamKEITO;
		
		


		public static string SelectN_COURSE;
		public static string InsertN_COURSE;
		public static string DeleteN_COURSE;
		public static string UpdateN_COURSE;
		public static string[] ParamCOURSE;
		
		


		/// <summary>
		/// TAISENGATA_MINING keeps the full nine members in both forms.
		/// </summary>
		public static string SelectN_TAISENGATA_MINING;
		public static string SelectS_TAISENGATA_MINING;
		public static string InsertN_TAISENGATA_MINING;
		public static string InsertS_TAISENGATA_MINING;
		public static string DeleteN_TAISENGATA_MINING;
		public static string DeleteS_TAISENGATA_MINING;
		public static string UpdateN_TAISENGATA_MINING;
		public static string UpdateS_TAISENGATA_MINING;
		public static string[] ParamTAISENGATA_MINING;
		


		/// <summary>
		/// JYUSYOSIKI_HEAD comes before JYUSYOSIKI, following the same _HEAD-then-detail order as
		/// the ODDS groups.
		/// </summary>
		public static string SelectN_JYUSYOSIKI_HEAD;
		public static string SelectS_JYUSYOSIKI_HEAD;
		public static string InsertN_JYUSYOSIKI_HEAD;
		public static string InsertS_JYUSYOSIKI_HEAD;
		public static string DeleteN_JYUSYOSIKI_HEAD;
		public static string DeleteS_JYUSYOSIKI_HEAD;
		public static string UpdateN_JYUSYOSIKI_HEAD;
		public static string UpdateS_JYUSYOSIKI_HEAD;
		public static string[] ParamJYUSYOSIKI_HEAD;
		
		


		public static string SelectN_JYUSYOSIKI;
		public static string SelectS_JYUSYOSIKI;
		public static string InsertN_JYUSYOSIKI;
		public static string InsertS_JYUSYOSIKI;
		public static string DeleteN_JYUSYOSIKI;
		public static string DeleteS_JYUSYOSIKI;
		public static string UpdateN_JYUSYOSIKI;
		public static string UpdateS_JYUSYOSIKI;
		public static string[] ParamJYUSYOSIKI;

		/// <summary>
		/// JOGAIBA has both forms. It is a separate name from the S-only TORIKESI_JYOGAI group
		/// above.
		/// </summary>
		public static string SelectN_JOGAIBA;
		public static string SelectS_JOGAIBA;
		public static string InsertN_JOGAIBA;
		public static string InsertS_JOGAIBA;
		public static string DeleteN_JOGAIBA;
		public static string DeleteS_JOGAIBA;
		public static string UpdateN_JOGAIBA;
		public static string UpdateS_JOGAIBA;
		public static string[] ParamJOGAIBA;
		
		


		/// <summary>
		/// WOOD_CHIP, the last group, has only the N form.
		/// </summary>
		public static string SelectN_WOOD_CHIP;
		public static string InsertN_WOOD_CHIP;
		public static string DeleteN_WOOD_CHIP;
		public static string UpdateN_WOOD_CHIP;
		public static string[] ParamWOOD_CHIP;

		/// <summary>
		/// Builds a SELECT of DataKubun and MakeDate from the given table for one race, filtered on
		/// Year, JyoCD, Kaiji, Nichiji and RaceNum. For a table named T, the text sent on begins
		/// "SELECT DataKubun, MakeDate FROM T WHERE Year", followed by the padded equality tests.
		/// The table name is concatenated exactly as passed, so it must already be a valid table
		/// reference for the target database.
		/// </summary>
		public static string GetKubunHyoSql( string table , ref ECoreConfig config )
		{
			StringBuilder sSql = new StringBuilder();

			#region カラム指定
			// The trailing space separates the column list from the "FROM " that follows. Each
			// appended piece supplies its own separator.
			sSql.Append( "SELECT DataKubun, MakeDate " );
			#endregion

			#region テーブル指定
			sSql.Append( "FROM " );
			// Appended with no quoting or checking. A null table appends nothing and leaves "FROM
			// WHERE".
			sSql.Append( table );
			#endregion

			#region where句
			// The leading space keeps the table name from running into the WHERE keyword.
			sSql.Append( " WHERE " );

			// Every condition but the last ends in "AND ", and the last ends only in padding, so
			// the clause never ends in a dangling AND. Adding a condition means adding AND to the
			// line before it.
			sSql.Append( "Year                        = ?:@004Year              AND " );
			sSql.Append( "JyoCD                       = ?:@006JyoCD             AND " );
			sSql.Append( "Kaiji                       = ?:@007Kaiji             AND " );
			sSql.Append( "Nichiji                     = ?:@008Nichiji           AND " );
			sSql.Append( "RaceNum                     = ?:@009RaceNum               " );
			#endregion

			#region 正規表現へパラメーターを展開
			// The config is passed by reference, so RegRepSql may change the caller's ECoreConfig.
			// This method returns RegRepSql's result without further change.
			return ECoreEscape.RegRepSql( sSql.ToString().Replace( @"\s+" , " " ) , ref config );
			#endregion
		}

		/// <summary>
		/// Same key filter and placeholder prefixes as GetKubunHyoSql. The only difference is that
		/// HappyoTime is added to the selected columns.
		/// </summary>
		public static string GetKubunOddsSql( string table , ref ECoreConfig config )
		{
			StringBuilder sSql = new StringBuilder();

			#region カラム指定
			// Reading code that indexes the result columns by position gets DataKubun at 0,
			// MakeDate at 1 and HappyoTime at 2.
			sSql.Append( "SELECT DataKubun, MakeDate, HappyoTime " );
			#endregion

			#region テーブル指定
			sSql.Append( "FROM " );
			sSql.Append( table );
			#endregion

			#region where句
			sSql.Append( " WHERE " );

			sSql.Append( "Year                        = ?:@004Year              AND " );
			sSql.Append( "JyoCD                       = ?:@006JyoCD             AND " );
			sSql.Append( "Kaiji                       = ?:@007Kaiji             AND " );
			sSql.Append( "Nichiji                     = ?:@008Nichiji           AND " );
			sSql.Append( "RaceNum                     = ?:@009RaceNum               " );
			#endregion

			#region 正規表現へパラメーターを展開
			return ECoreEscape.RegRepSql( sSql.ToString().Replace( @"\s+" , " " ) , ref config );
			#endregion
		}

		/// <summary>
		/// Builds a DELETE that removes every row of the given table whose five race key columns
		/// match the placeholders. With no other condition, all rows for that race go, however many
		/// there are.
		/// </summary>
		public static string GetDeleteByRaceChildSql( string table , ref ECoreConfig config )
		{
			StringBuilder sSql = new StringBuilder();

			#region カラム指定
			// DELETE takes no column list, so "FROM " follows directly.
			sSql.Append( "DELETE " );
			#endregion

			#region テーブル指定
			sSql.Append( "FROM " );
			sSql.Append( table );
			#endregion

			#region where句
			sSql.Append( " WHERE " );

			// These placeholders use the prefixes 002, 004, 005, 006 and 007, while the select
			// builders use 004, 006, 007, 008 and 009. A WHERE line copied between methods
			// therefore carries the other method's placeholder text into RegRepSql.
			sSql.Append( "Year                        = ?:@002Year              AND " );
			sSql.Append( "JyoCD                       = ?:@004JyoCD             AND " );
			sSql.Append( "Kaiji                       = ?:@005Kaiji             AND " );
			sSql.Append( "Nichiji                     = ?:@006Nichiji           AND " );
			sSql.Append( "RaceNum                     = ?:@007RaceNum               " );
			#endregion

			#region 正規表現へパラメーターを展開
			return ECoreEscape.RegRepSql( sSql.ToString().Replace( @"\s+" , " " ) , ref config );
			#endregion
		}

		/// <summary>
		/// Same five race keys as GetKubunHyoSql, plus an exact match on HappyoTime, so the filter
		/// narrows the select to one race at one HappyoTime value.
		/// </summary>
		public static string GetKubunJikeiSql( string table , ref ECoreConfig config )
		{
			StringBuilder sSql = new StringBuilder();

			#region カラム指定
			sSql.Append( "SELECT DataKubun, MakeDate " );
			#endregion

			#region テーブル指定
			sSql.Append( "FROM " );
			sSql.Append( table );
			#endregion

			#region where句
			sSql.Append( " WHERE " );

			sSql.Append( "Year                        = ?:@004Year              AND " );
			sSql.Append( "JyoCD                       = ?:@006JyoCD             AND " );
			sSql.Append( "Kaiji                       = ?:@007Kaiji             AND " );
			sSql.Append( "Nichiji                     = ?:@008Nichiji           AND " );
			// This RaceNum line ends in AND, unlike in the other builders, because the HappyoTime
			// test follows it as the last condition.
			sSql.Append( "RaceNum                     = ?:@009RaceNum           AND " );
			// HappyoTime takes prefix 010, continuing the 004 to 009 numbering of the select
			// builders.
			sSql.Append( "HappyoTime                  = ?:@010HappyoTime            " );
			#endregion

			#region 正規表現へパラメーターを展開
			return ECoreEscape.RegRepSql( sSql.ToString().Replace( @"\s+" , " " ) , ref config );
			#endregion
		}

		/// <summary>
		/// Filters only on Year and MonthDay, with no race keys, so it matches every row of the
		/// table for that date.
		/// </summary>
		public static string GetKubunJyusyoSql( string table , ref ECoreConfig config )
		{
			StringBuilder sSql = new StringBuilder();

			#region カラム指定
			sSql.Append( "SELECT DataKubun, MakeDate " );
			#endregion

			#region テーブル指定
			sSql.Append( "FROM " );
			sSql.Append( table );
			#endregion

			#region where句
			sSql.Append( " WHERE " );

			sSql.Append( "Year                        = ?:@004Year              AND " );
			// The last condition has no AND. The prefixes 004 and 005 overlap the numbers used by
			// the other select builders but are attached to different names.
			sSql.Append( "MonthDay                    = ?:@005MonthDay              " );
			#endregion

			#region 正規表現へパラメーターを展開
			// As in the other builders, the text and the caller's config go to RegRepSql, and its
			// result is returned as is.
			return ECoreEscape.RegRepSql( sSql.ToString().Replace( @"\s+" , " " ) , ref config );
			#endregion
		}
	}
}
