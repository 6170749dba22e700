/*
 * Reads one HC record from the input and writes its HANRO row into the HANRO table, either by
 * queueing it for a bulk insert or by checking the row and then inserting or updating it. The
 * constructor builds select, insert, delete and update commands on one connection and, when bulk
 * insert is configured, a bulk buffer. Add decodes the record and calls AddParent, which runs
 * CheckExistParent and then picks InsertDBParent or UpdateDBParent by comparing MakeDate strings.
 * Each parameter helper needs _fillIdx set to 0 first, and all state sits in static fields shared
 * by every instance.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using ECore.Code;
using ECore.Struct;
using ECore.Sql;
using ECore.Util;
using ECore.Ado;

namespace ECore.Sql
{
	/// <summary>
	/// HC:HANROテーブルへのINSERT/DELETE/UPDATE処理クラス
	/// </summary>
	/// <remarks> 2004/05/26	作成 </remarks>
	internal class ECoreImportHC : ECoreImportBase
	{
		/// <summary>
		/// Most recently decoded HC record; Add replaces it on every call.
		/// </summary>
		private static JV_HC info;

		/// <summary>
		/// Set by the constructor and cleared by Dispose; every command below is created on this
		/// connection.
		/// </summary>
		private static DbConnection con;
		private static ECoreConfig config;
		private static DbDataReader dr;
		/// <summary>
		/// Existence query; CheckExistParent reads its scalar result as the stored MakeDate of the
		/// row with the same key.
		/// </summary>
		private static DbCommand cmdP00_SEL_N;
		/// <summary>
		/// Single-row insert, and also the parameter carrier for bulk rows, because the bulk buffer
		/// is built from its CommandText.
		/// </summary>
		private static DbCommand cmdP00_INS_N;
		private static DbCommand cmdP00_DEL_N;
		private static DbCommand cmdP00_UPD_N;

		// HANROテーブル用の一括処理
		private static ECoreBulkUpsert bulkP00_N;


		// ============================================================
        /// <summary>
        /// HCレコードの各DB更新用SQLコマンドを生成するコンストラクタ
        /// </summary>
        /// <param name="cn">DbConnectionクラスのInstance</param>
        /// <remarks>
        /// 2004/05/26	作成
        /// 2008/12/07	rev
        /// </remarks>
        // ============================================================
        public ECoreImportHC(ref DbConnection cn, ref ECoreConfig eConfig)
		{
			config = eConfig;
			con = cn;
			// Each command is created once and reused for every record, so with prepare enabled
			// its parameter collection survives between calls.
			cmdP00_SEL_N = con.CreateCommand();
			cmdP00_INS_N = con.CreateCommand();
			cmdP00_DEL_N = con.CreateCommand();
			cmdP00_UPD_N = con.CreateCommand();
			cmdP00_SEL_N.CommandText = ECoreSql.SelectN_HANRO;
			cmdP00_INS_N.CommandText = ECoreSql.InsertN_HANRO;
			cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_HANRO;
			cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_HANRO;
			// 一括処理コマンドの生成
			// - ノーマルモードの一括処理対象は、HANROテーブル（親テーブル）を対象にする
			if (config.UseBulkInsert()) {
				bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
				bulkBuffers.Add(bulkP00_N);
			}
		}


		// ============================================================
        /// <summary>
        /// HANROテーブルの登録/削除、更新処理
        /// </summary>
        /// <param name="upMode">更新モード</param>
		/// <returns>追加/削除/更新件数</returns>
        /// <remarks>
        /// 2004/05/26	作成
        /// </remarks>
        // ============================================================
        public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			UPDATE_RECORD ret = new UPDATE_RECORD();
			ret.init();
			int i = 0;

			// HC情報取得
			info = new JV_HC();
			// SetData decodes the current input record into info, using config.Encode; its
			// parentInfo is the HANRO row written below.
			info.SetData(config.Encode);


            //******　ここから個別処理　******//

			// [2026/03/03 高速モード一括INSERT]
			if (upMode == EnumUpdate.UPDATE_NORML
				&& config.UseBulkInsert()
				&& ECoreStatus.Mode == EnumMode.MODE_SETUP)
			{
				// The bulk path needs normal mode, bulk insert and setup mode all at once, and it
				// skips the existence check, so the row is queued as an insert whatever the table
				// holds. Clearing parameters and resetting _fillIdx lets SetInfoParent add all 14
				// values afresh for AddRow.
				cmdP00_INS_N.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
				bulkP00_N.AddRow(cmdP00_INS_N);
				// The row counts as added as soon as it is queued, and AddParent is not run.
				ret.addParent(1);
				return ret;
			}

			// 親テーブルの更新メソッド
			i = AddParent(ref info.parentInfo, upMode);
			ret.addParent(i);

			//****** ここまで個別処理 ******//
			return ret;
		}


		// ============================================================
		/// <summary>
		/// HANROテーブルの登録/削除、更新処理
		/// </summary>
		/// <param name="info">HANROレコード</param>
		/// <param name="upMode">更新モード</param>
		/// <returns>追加/削除/更新件数</returns>
		/// <remarks>
		/// 2004/05/26	作成
		/// </remarks>
		// ============================================================
		public int AddParent(ref HANRO info, EnumUpdate upMode)
		{
			EnumIsExist _is;
			int intCount = 0;

			// 通常モード時の場合は、以下メソッドを実行
			if (upMode == EnumUpdate.UPDATE_NORML |
				upMode == EnumUpdate.UPDATE_QUICK)
			{
				// レコードの存在チェック
				_is = CheckExistParent(ref info, ref cmdP00_SEL_N);
				// NOT_EXIST inserts and EXIST_OLD updates; EXIST_NEW, where the stored MakeDate is
				// equal or later, writes nothing, so older input never overwrites a newer row.
				if (_is.Equals(EnumIsExist.NOT_EXIST))
				{
					//==========================
					// 1.新規レコードの場合、Insertを行う。
					//==========================
					InsertDBParent(ref info, ref cmdP00_INS_N);
					intCount++;
				}
				else if (_is.Equals(EnumIsExist.EXIST_OLD))
				{
					//==========================
					// 存在し、かつ、古いデータの場合、Updateを行う。
					//==========================
					UpdateDBParent(ref info, ref cmdP00_UPD_N);
					intCount++;
				}
			}
			return intCount;
		}


		// ============================================================
		///<summary>
		///存在チェック
		///</summary>
		///<param name="info">－</param>
		///<param name="cmd">－</param>
		///<returns>存在チェック結果</returns>
		///<remarks>　2004/05/26	作成  </remarks>
		// ============================================================
		private EnumIsExist CheckExistParent(ref HANRO info, ref DbCommand cmd)
		{

			EnumIsExist ret = EnumIsExist.NOT_EXIST;
			string timeStamp_Old = null;
			object val = null;

			if (config.UsePrepare())
			{
				// An empty collection marks the first use of the reused command: only then is
				// Prepare called, while later calls rebind the key from _fillIdx 0 without
				// preparing again.
				bool isSetPrepare = (cmd.Parameters.Count == 0);

				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (isSetPrepare)
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();

				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}

			// ExecuteScalar yields null when no row matches and DBNull when the stored value is
			// null; both count as a missing row.
			val = cmd.ExecuteScalar();
			if ((DBNull.Value.Equals(val)) || (val == null))
			{
				ret = EnumIsExist.NOT_EXIST;
			}
			else
			{
				timeStamp_Old = Convert.ToString(val);
				// Text comparison: incoming "00000002" against stored "00000001" is positive and
				// gives EXIST_OLD, while equal strings give EXIST_NEW.
				if (string.Compare(info.MakeDate, timeStamp_Old) > 0)
				{
					ret = EnumIsExist.EXIST_OLD;
				}
				else
				{
					ret = EnumIsExist.EXIST_NEW;
				}
			}
			return ret;
		}


		// ============================================================
		///<summary>
		///登録処理
		///</summary>
		///<param name="info">－</param>
		///<param name="cmd">－</param>
		///<remarks>　2004/05/26	作成  </remarks>
		// ============================================================
		public void InsertDBParent(ref HANRO info, ref DbCommand cmd)
		{
			if (config.UsePrepare())
			{
				bool isSetPrepare = (cmd.Parameters.Count == 0);

				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);

				if (isSetPrepare)
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();

				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// Exactly one affected row is expected; any other count raises ER705.
			if (cmd.ExecuteNonQuery() != 1)
			{
				//エラー
				throw new ECoreException("HANROデータのInsertに失敗しました。", EnumError.ER705);
			}
		}


		// ============================================================
		///<summary>
		///削除処理
		///</summary>
		///<param name="info">－</param>
		///<param name="cmd">－</param>
		///<remarks>　2004/05/26	作成  </remarks>
		// ============================================================
		public void DeleteDBParent(ref HANRO info, ref DbCommand cmd)
		{
			// Binds only the four key columns, so the delete targets the row with that key.
			if (config.UsePrepare())
			{
				bool isSetPrepare = (cmd.Parameters.Count == 0);

				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);

				if (isSetPrepare)
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();

				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}

			if (cmd.ExecuteNonQuery() != 1)
			{
				//エラー
				throw new ECoreException("HANROデータの削除に失敗しました。", EnumError.ER706);
			}
		}


		// ============================================================
		///<summary>
		///更新処理
		///</summary>
		///<param name="info">－</param>
		///<param name="cmd">－</param>
		///<remarks>　2004/05/26	作成  </remarks>
		// ============================================================
		public void UpdateDBParent(ref HANRO info, ref DbCommand cmd)
		{
			if (config.UsePrepare())
			{
				bool isSetPrepare = (cmd.Parameters.Count == 0);

				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);

				if (isSetPrepare)
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();

				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// With positional parameters the four key values are added again after the 14 row
			// values to fill the WHERE placeholders; _fillIdx is not reset, so they follow on.
			if (config.IsNotNameParam())
			{       // ODBCドライバパラメータ
				SetInfoParentKey(ref cmd, ref info);        // WHERE句用のパラメータを再セット
			}

			if (cmd.ExecuteNonQuery() != 1)
			{
				//エラー
				throw new ECoreException("HANROデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}


		// ============================================================
		///<summary>
		///パラメータ設定
		///</summary>
		///<param name="cmd">－</param>
		///<param name="info">－</param>
		///<remarks>　2004/05/26	作成  </remarks>
		// ============================================================
		public void SetInfoParent(ref DbCommand cmd, ref HANRO info)
		{
			// Binds all 14 HANRO columns in ParamHANRO order 0 to 13 with their field widths; with
			// positional parameters this order must match the insert and update SQL.
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[0], ref info.RecordSpec, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[1], ref info.DataKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[2], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[3], ref info.TresenKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[4], ref info.ChokyoDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[5], ref info.ChokyoTime, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[6], ref info.KettoNum, 10, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[7], ref info.HaronTime4, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[8], ref info.LapTime4, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[9], ref info.HaronTime3, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[10], ref info.LapTime3, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[11], ref info.HaronTime2, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[12], ref info.LapTime2, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[13], ref info.LapTime1, 3, ref config);
		}


		// ============================================================
		///<summary>
		///キー項目のパラメータ設定
		///</summary>
		///<param name="cmd">－</param>
		///<param name="info">－</param>
		///<remarks>　2004/05/26	作成  </remarks>
		// ============================================================
		public void SetInfoParentKey(ref DbCommand cmd, ref HANRO info)
		{
			// The key is TresenKubun, ChokyoDate, ChokyoTime and KettoNum, using the same
			// ParamHANRO entries and widths as SetInfoParent.
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[3], ref info.TresenKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[4], ref info.ChokyoDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[5], ref info.ChokyoTime, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHANRO[6], ref info.KettoNum, 10, ref config);
		}


		#region "Close()メソッド"


		// ============================================================
		///<summary>
		///Close()メソッド
		///</summary>
		///<remarks>2004/06/01	作成</remarks>
		// ============================================================
		public override void Close()
		{
			Dispose();
		}

		// ============================================================
		///<summary>
		///Dispose処理
		///</summary>
		///<remarks>2004/06/01	作成</remarks>
		// ============================================================
		public override void Dispose()
		{
			// Only the static references are cleared; nothing is called on the connection or
			// commands, and since the fields are static this affects every instance.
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
			if (cmdP00_DEL_N != null)
			{
				cmdP00_DEL_N = null;
			}
			if (cmdP00_INS_N != null)
			{
				cmdP00_INS_N = null;
			}
			if (cmdP00_SEL_N != null)
			{
				cmdP00_SEL_N = null;
			}
		}

		#endregion "Close()メソッド"
	}
}
