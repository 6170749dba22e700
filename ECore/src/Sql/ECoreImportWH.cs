/*
 * Writes one record at a time into the BATAIJYU table through select, insert, delete and update
 * commands created once on a shared connection. Add fills a new JV_WH from the current data using
 * config.Encode and passes its parentInfo to AddParent. In UPDATE_QUICK mode, AddParent looks the
 * row up by its race key and then either inserts it or, when the stored MakeDate sorts lower,
 * updates it, reporting the 0 or 1 rows written into an UPDATE_RECORD. Every command method fills
 * parameters the same way: when prepare is enabled, parameters are created and Prepare runs on
 * first use and are reused afterwards; otherwise the collection is cleared and rebuilt on each
 * call. Connection, configuration, commands and the current record live in static fields, so all
 * instances share them and the most recent constructor call wins, until Close or Dispose clears
 * them.
 */
using ECore.Code;
using ECore.Struct;
using ECore.Util;
using System;
using System.Data.Common;
namespace ECore.Sql
{
	/// -----------------------------------------------------------------------------
	/// Project	 : Enhanced Core
	/// Class	 : ECore.Sql.ECoreImportWH
	/// 
	/// -----------------------------------------------------------------------------
	/// <summary>
	/// JV_WH_WEATHER情報テーブルのImport処理クラス
	/// </summary>
	/// <remarks>
	/// ECore.Sql名前空間で定義しているのは、共通処理などで利用する際に型判定するため
	/// </remarks>
	/// -----------------------------------------------------------------------------
	internal class ECoreImportWH : ECoreImportBase
	{

		// データ構造体
		static JV_WH info;

		// DBへの接続コネクション
		static DbConnection con;

		// EveryCore共通動作情報設定クラス
		static ECoreConfig config;

		// 読取り用DataReader
		static DbDataReader dr;

		// SQL文字列(JV_WH情報)
		private static DbCommand cmdP00_SEL_S;
		/// <summary>
		/// Like the select, these are static, so constructing another instance replaces the
		/// commands that every existing instance uses.
		/// </summary>
		private static DbCommand cmdP00_INS_S;
		private static DbCommand cmdP00_DEL_S;
		private static DbCommand cmdP00_UPD_S;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks>
		/// 共通設定とコネクションを保持し、コマンドを生成する
		/// </remarks>
		public ECoreImportWH(ref DbConnection cn, ref ECoreConfig eConfig)
		{

			// ECore共通設定情報の設定
			config = eConfig;

			// ECore共通コネクションの設定
			con = cn;

			// コマンドの設定
			cmdP00_SEL_S = con.CreateCommand();
			// A new command starts with an empty parameter collection, which the fill methods
			// below treat as the first-use signal for calling Prepare.
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();

			// The select's first column of the first row is what CheckExistParent reads through
			// ExecuteScalar and compares with MakeDate.
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_BATAIJYU;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_BATAIJYU;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_BATAIJYU;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_BATAIJYU;

		}

		/// <summary>
		/// WH情報の追加
		/// </summary>
		/// <remarks>
		/// WH情報の追加を行う。
		/// </remarks>
		/// <param name="upMode">リアルタイム系の更新モード UPDATE_QUICK / UPDATE_NORMAL</param>
		/// <returns>処理結果</returns>
		public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			UPDATE_RECORD ur = new UPDATE_RECORD();

			// The result is reset before use; only its parent count is set, through addParent
			// below.
			ur.init();

			int count = 0;

			// A new JV_WH is built on every call and stored in the static field, replacing the
			// previous record.
			info = new JV_WH();

			// データ項目0を「JV_WH」情報へ設定する
			info.SetData(config.Encode);

			// The parent structure is passed by reference into the shared command path; the count
			// returned is 0 or 1.
			count = this.AddParent(ref info.parentInfo, upMode);

			ur.addParent(count);

			return ur;

		}

		/// <summary>
		/// JV_WH情報の追加
		/// </summary>
		/// <remarks>
		/// JV_WH情報の追加を行う。
		/// </remarks>
		/// <param name="info">バイナリレコード構造体</param>
		/// <param name="upMode">リアルタイム系の更新モード UPDATE_QUICK / UPDATE_NORMAL</param>
		/// <returns>処理結果</returns>
		public int AddParent(ref BATAIJYU info, EnumUpdate upMode)
		{

			EnumIsExist e;
			int count = 0;

			// Only UPDATE_QUICK touches the database; any other mode returns 0 without checking,
			// inserting or updating.
			if ((upMode == EnumUpdate.UPDATE_QUICK))
			{

				e = this.CheckExistParent(ref info, ref cmdP00_SEL_S);

				// NOT_EXIST inserts and EXIST_OLD updates, while EXIST_NEW falls through with
				// count unchanged, so a stored row that is as new as the incoming one, or newer,
				// is left alone.
				if (e.Equals(EnumIsExist.NOT_EXIST))
				{
					// 新規登録
					this.InsertDBParent(ref info, ref cmdP00_INS_S);
					count += 1;
				}
				else if (e.Equals(EnumIsExist.EXIST_OLD))
				{
					// 更新
					this.UpdateDBParent(ref info, ref cmdP00_UPD_S);
					count += 1;
				}

			}

			return count;

		}
				
		/// <summary>
		/// JV_WH情報の存在チェック
		/// </summary>
		/// <remarks>
		/// JV_WH情報の存在チェックを行う
		/// </remarks>
		/// <param name="info">レコード構造体</param>
		/// <returns>存在チェック結果</returns>
		private EnumIsExist CheckExistParent(ref BATAIJYU info, ref DbCommand cmd)
		{

			// Starts as NOT_EXIST and is overwritten on every path below.
			EnumIsExist result = EnumIsExist.NOT_EXIST;

			string existDate = null;

			object resultObj = null;

			if (config.UsePrepare())
			{
				// An empty collection means this command has never been filled, so parameters are
				// created now and Prepare runs once; later calls find them present and skip
				// Prepare.
				bool IsFirst = (cmd.Parameters.Count == 0);

				// _fillIdx is reset before every fill in both branches, so each fill starts from
				// zero instead of continuing from the last command that was filled.
				_fillIdx = 0;

				// The select is keyed, so only the five key values are bound here, not the full
				// 100-value fill.
				SetInfoParentKey(ref cmd, ref info);

				if (IsFirst)
				{
					cmd.Prepare();
				}
			}
			else
			{
				// Prepareを使用しない場合は毎回クリアする
				cmd.Parameters.Clear();

				_fillIdx = 0;

				SetInfoParentKey(ref cmd, ref info);
			}
			// ExecuteScalar returns the first column of the first row, or null when no row matches
			// the key.
			resultObj = cmd.ExecuteScalar();

			// null (no row) and DBNull (a row whose selected column is null) are both treated as
			// no existing row.
			if (resultObj == System.DBNull.Value || resultObj == null)
			{
				result = EnumIsExist.NOT_EXIST;
			}
			else
			{
				existDate = Convert.ToString(resultObj);

				// String.Compare orders the incoming MakeDate against the stored value; for
				// equal-length digit strings this follows numeric order. If the incoming value is
				// greater, for example "2" against a stored "1", the stored row is older and gets
				// updated. If the values are equal or the incoming one is smaller, the result is
				// EXIST_NEW, so importing the same record again leaves the row unchanged.
				if (String.Compare(info.MakeDate, existDate) > 0)
				{
					result = EnumIsExist.EXIST_OLD;
				}
				else
				{
					result = EnumIsExist.EXIST_NEW;
				}

			}

			return result;

		}

		/// <summary>
		/// JV_WH情報の登録
		/// </summary>
		/// <remarks>
		/// JV_WH情報のInsertを行う。
		/// </remarks>
		/// <param name="info">レコード構造体</param>
		public void InsertDBParent(ref BATAIJYU info, ref DbCommand cmd)
		{

			if (config.UsePrepare())
			{
				bool IsFirst = (cmd.Parameters.Count == 0);

				_fillIdx = 0;

				// The insert binds all 100 values in ParamBATAIJYU order.
				SetInfoParent(ref cmd, ref info);

				if (IsFirst)
				{
					cmd.Prepare();
				}
			}
			else
			{
				// Prepareを使用しない場合は毎回クリアする
				cmd.Parameters.Clear();

				_fillIdx = 0;

				SetInfoParent(ref cmd, ref info);
			}

			// Any affected-row count other than exactly one, including zero, raises ER705 to the
			// caller.
			if (1 != cmd.ExecuteNonQuery())
			{
				throw new ECoreException("BATAIJYUデータのInsertに失敗しました。",
					EnumError.ER705);
			}

		}

		/// <summary>
		/// JV_WH情報の削除
		/// </summary>
		/// <remarks>
		/// JV_WH情報のDeleteを行う。
		/// </remarks>
		/// <param name="info">レコード構造体</param>
		public void DeleteDBParent(ref BATAIJYU info, ref DbCommand cmd)
		{


			if (config.UsePrepare())
			{
				bool IsFirst = (cmd.Parameters.Count == 0);

				_fillIdx = 0;

				// The delete is keyed by the same five values as the select.
				SetInfoParentKey(ref cmd, ref info);

				if (IsFirst)
				{
					cmd.Prepare();
				}
			}
			else
			{
				// Prepareを使用しない場合は毎回クリアする
				cmd.Parameters.Clear();

				_fillIdx = 0;

				SetInfoParentKey(ref cmd, ref info);
			}

			// A count other than one raises ER706, so deleting a key with no row throws rather
			// than returning quietly.
			if (1 != cmd.ExecuteNonQuery())
			{
				throw new ECoreException("BATAIJYUデータの削除に失敗しました。",
					EnumError.ER706);
			}

		}

		/// <summary>
		/// JV_WH情報の更新
		/// </summary>
		/// <remarks>
		/// JV_WH情報のUpdateを行う。
		/// </remarks>
		/// <param name="info">レコード構造体</param>
		public void UpdateDBParent(ref BATAIJYU info, ref DbCommand cmd)
		{

			if (config.UsePrepare())
			{
				bool IsFirst = (cmd.Parameters.Count == 0);

				_fillIdx = 0;

				// The update binds all 100 values first; the key values among them are at indices
				// 3 and 5 to 8.
				SetInfoParent(ref cmd, ref info);

				if (IsFirst)
				{
					cmd.Prepare();
				}
			}
			else
			{
				// Prepareを使用しない場合は毎回クリアする
				cmd.Parameters.Clear();

				_fillIdx = 0;

				SetInfoParent(ref cmd, ref info);
			}

			// 名前付きパラメータを使用しない場合はキーを追加で設定する
			if (config.IsNotNameParam())
			{
				// With positional placeholders, the five key values are appended after the 100
				// value parameters so they line up with the WHERE clause. With named parameters,
				// the key names already appear among the 100 values.
				SetInfoParentKey(ref cmd, ref info);
			}

			// AddParent calls this only after CheckExistParent reported EXIST_OLD, so a result
			// other than one row here raises ER714.
			if (1 != cmd.ExecuteNonQuery())
			{
				throw new ECoreException("BATAIJYUデータのUpdateに失敗しました。",
					EnumError.ER714);
			}

		}

		/// <summary>
		/// JV_WH情報パラメータ設定共通処理
		/// </summary>
		/// <remarks>
		/// JV_WH情報のパラメーターの設定を行う。
		/// </remarks>
		/// <param name="info">レコード構造体</param>
		public void SetInfoParent(ref DbCommand cmd, ref BATAIJYU info)
		{

			// This fills ParamBATAIJYU[0] to [99] in order: indices 0 to 9 are the header fields,
			// followed by 18 groups of five (Umaban, Bamei, BaTaijyu, ZogenFugo, ZogenSa). Group n
			// starts at 10 + 5×(n−1), so group 18 covers 95 to 99. With positional placeholders,
			// this order must match the column order in the insert and update texts.
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[0], ref info.RecordSpec, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[1], ref info.DataKubun, 1, ref config);
			// This MakeDate is the same value CheckExistParent compares against the stored one.
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[2], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[4], ref info.MonthDay, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[8], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[9], ref info.HappyoTime, 8, ref config);
			// The repeated groups start here; each group passes the numbers 2, 36, 3, 1 and 3,
			// adding up to 45 per group.
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[10], ref info.Umaban1, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[11], ref info.Bamei1, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[12], ref info.BaTaijyu1, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[13], ref info.ZogenFugo1, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[14], ref info.ZogenSa1, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[15], ref info.Umaban2, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[16], ref info.Bamei2, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[17], ref info.BaTaijyu2, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[18], ref info.ZogenFugo2, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[19], ref info.ZogenSa2, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[20], ref info.Umaban3, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[21], ref info.Bamei3, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[22], ref info.BaTaijyu3, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[23], ref info.ZogenFugo3, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[24], ref info.ZogenSa3, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[25], ref info.Umaban4, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[26], ref info.Bamei4, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[27], ref info.BaTaijyu4, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[28], ref info.ZogenFugo4, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[29], ref info.ZogenSa4, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[30], ref info.Umaban5, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[31], ref info.Bamei5, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[32], ref info.BaTaijyu5, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[33], ref info.ZogenFugo5, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[34], ref info.ZogenSa5, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[35], ref info.Umaban6, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[36], ref info.Bamei6, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[37], ref info.BaTaijyu6, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[38], ref info.ZogenFugo6, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[39], ref info.ZogenSa6, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[40], ref info.Umaban7, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[41], ref info.Bamei7, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[42], ref info.BaTaijyu7, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[43], ref info.ZogenFugo7, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[44], ref info.ZogenSa7, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[45], ref info.Umaban8, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[46], ref info.Bamei8, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[47], ref info.BaTaijyu8, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[48], ref info.ZogenFugo8, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[49], ref info.ZogenSa8, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[50], ref info.Umaban9, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[51], ref info.Bamei9, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[52], ref info.BaTaijyu9, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[53], ref info.ZogenFugo9, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[54], ref info.ZogenSa9, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[55], ref info.Umaban10, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[56], ref info.Bamei10, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[57], ref info.BaTaijyu10, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[58], ref info.ZogenFugo10, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[59], ref info.ZogenSa10, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[60], ref info.Umaban11, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[61], ref info.Bamei11, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[62], ref info.BaTaijyu11, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[63], ref info.ZogenFugo11, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[64], ref info.ZogenSa11, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[65], ref info.Umaban12, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[66], ref info.Bamei12, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[67], ref info.BaTaijyu12, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[68], ref info.ZogenFugo12, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[69], ref info.ZogenSa12, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[70], ref info.Umaban13, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[71], ref info.Bamei13, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[72], ref info.BaTaijyu13, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[73], ref info.ZogenFugo13, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[74], ref info.ZogenSa13, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[75], ref info.Umaban14, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[76], ref info.Bamei14, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[77], ref info.BaTaijyu14, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[78], ref info.ZogenFugo14, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[79], ref info.ZogenSa14, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[80], ref info.Umaban15, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[81], ref info.Bamei15, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[82], ref info.BaTaijyu15, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[83], ref info.ZogenFugo15, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[84], ref info.ZogenSa15, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[85], ref info.Umaban16, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[86], ref info.Bamei16, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[87], ref info.BaTaijyu16, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[88], ref info.ZogenFugo16, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[89], ref info.ZogenSa16, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[90], ref info.Umaban17, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[91], ref info.Bamei17, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[92], ref info.BaTaijyu17, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[93], ref info.ZogenFugo17, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[94], ref info.ZogenSa17, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[95], ref info.Umaban18, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[96], ref info.Bamei18, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[97], ref info.BaTaijyu18, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[98], ref info.ZogenFugo18, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[99], ref info.ZogenSa18, 3, ref config);

		}

		/// <summary>
		/// JV_WH情報キーパラメータ設定共通処理
		/// </summary>
		/// <remarks>
		/// JV_WH情報のキーパラメーターの設定を行う。
		/// </remarks>
		/// <param name="info">レコード構造体</param>
		public void SetInfoParentKey(ref DbCommand cmd, ref BATAIJYU info)
		{
			// The key is the subset at indices 3, 5, 6, 7 and 8; MonthDay at index 4 and the
			// remaining header fields are not part of it. It reuses the same parameter definitions
			// as the full fill, so names and widths match.
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamBATAIJYU[8], ref info.RaceNum, 2, ref config);
		}

		/// <summary>
		/// リソース開放処理
		/// </summary>
		/// <remarks>
		/// 保持している参照を解放する
		/// </remarks>
		public override void Close()
		{
			// Close forwards to Dispose, so both clear the same shared references.
			this.Dispose();
		}

		/// <summary>
		/// リソース開放処理
		/// </summary>
		/// <remarks>
		/// 保持している参照を解放する
		/// </remarks>
		public override void Dispose()
		{

			// Only the static references are set to null; no Close or Dispose is called on the
			// connection or the commands. Because the fields are static, this affects every
			// instance, and a new instance must be constructed before the next Add.
			if (con != null)
			{
				con = null;
			}
			if (config != null)
			{
				config = null;
			}
			if (dr != null)
			{
				dr = null;
			}
			if (cmdP00_DEL_S != null)
			{
				cmdP00_DEL_S = null;
			}
			if (cmdP00_INS_S != null)
			{
				cmdP00_INS_S = null;
			}
			if (cmdP00_SEL_S != null)
			{
				cmdP00_SEL_S = null;
			}



		}

	}

}
