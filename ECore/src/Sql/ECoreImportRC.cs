/*
 * Reads one RC record from the input and writes its RECORD row into the RECORD table, using two
 * parallel command sets: the _N commands and the _S commands, each with its own select, insert,
 * delete and update SQL. The constructor creates all eight commands on one connection and, when
 * bulk insert is configured, a bulk buffer built from the _N insert SQL. Add decodes the record
 * and either queues it for the bulk insert or calls AddParent. AddParent runs the
 * check-then-insert-or-update cycle through the _N commands in normal and quick mode, and again
 * through the _S commands in quick mode only. All state sits in static fields shared by every
 * instance.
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
	/// RC:RECORDテーブルへのINSERT/DELETE/UPDATE処理クラス
	/// </summary>
	/// <remarks>
	/// 2004/05/26	作成
	/// </remarks>
	internal class ECoreImportRC : ECoreImportBase
	{
		/// <summary>
		/// Most recently decoded RC record; Add replaces it on every call.
		/// </summary>
		private static JV_RC info;

		/// <summary>
		/// Set by the constructor and cleared by Dispose; all eight commands are created on this
		/// connection.
		/// </summary>
		private static DbConnection con;
		private static ECoreConfig config;
		private static DbDataReader dr;
		/// <summary>
		/// The _N set is used in both normal and quick mode; its select result is read as the
		/// stored MakeDate of the matching row.
		/// </summary>
		private static DbCommand cmdP00_SEL_N;
		/// <summary>
		/// Single-row insert for the _N set, and also the parameter carrier for bulk rows, since
		/// the bulk buffer is built from its CommandText.
		/// </summary>
		private static DbCommand cmdP00_INS_N;
		private static DbCommand cmdP00_DEL_N;
		private static DbCommand cmdP00_UPD_N;
		/// <summary>
		/// The _S set is used only in quick mode and mirrors the _N set, with its own SQL from
		/// ECoreSql.
		/// </summary>
		private static DbCommand cmdP00_SEL_S;
		private static DbCommand cmdP00_INS_S;
		private static DbCommand cmdP00_DEL_S;
		private static DbCommand cmdP00_UPD_S;

		// RECORDテーブル用の一括処理
		private static ECoreBulkUpsert bulkP00_N;


		// ============================================================
        /// <summary>
        /// RCレコードの各DB更新用SQLコマンドを生成するコンストラクタ
        /// </summary>
        /// <param name="cn">-</param>
        /// <remarks>
        /// 2004/05/26	作成
        /// 2008/12/07	rev
        /// </remarks>
        // ============================================================
        public ECoreImportRC(ref DbConnection cn, ref ECoreConfig eConfig)
		{
			config = eConfig;
			con = cn;
			// Commands are created once and reused for every record, so with prepare enabled their
			// parameter collections survive between calls.
			cmdP00_SEL_N = con.CreateCommand();
			cmdP00_INS_N = con.CreateCommand();
			cmdP00_DEL_N = con.CreateCommand();
			cmdP00_UPD_N = con.CreateCommand();
			cmdP00_SEL_S = con.CreateCommand();
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();
			cmdP00_SEL_N.CommandText = ECoreSql.SelectN_RECORD;
			cmdP00_INS_N.CommandText = ECoreSql.InsertN_RECORD;
			cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_RECORD;
			cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_RECORD;
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_RECORD;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_RECORD;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_RECORD;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_RECORD;
			// 一括処理コマンドの生成
			// - ノーマルモードの一括処理対象は、RECORDテーブル（親テーブル）を対象にする
			if (config.UseBulkInsert()) {
				bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
				bulkBuffers.Add(bulkP00_N);
			}
		}


		// ============================================================
        /// <summary>
        ///  RECORDテーブルの登録/削除、更新処理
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

			// RC情報取得
			info = new JV_RC();
			// SetData decodes the current input record into info, using config.Encode; its
			// parentInfo is the RECORD row written below.
			info.SetData(config.Encode);
			//****** ここから個別処理 ******//

			// [2026/03/03 高速モード一括INSERT]
			if (upMode == EnumUpdate.UPDATE_NORML
				&& config.UseBulkInsert()
				&& ECoreStatus.Mode == EnumMode.MODE_SETUP)
			{
				// The bulk path needs normal mode, bulk insert and setup mode all at once, and it
				// skips the existence check, so the row is queued as an insert whatever the table
				// holds. Clearing parameters and resetting _fillIdx lets SetInfoParent add all 48
				// values afresh before AddRow takes them.
				cmdP00_INS_N.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
				bulkP00_N.AddRow(cmdP00_INS_N);
				// The row counts as added as soon as it is queued, and Add returns without running
				// AddParent.
				ret.addParent(1);
				return ret;
			}

			// 親テーブルの更新メソッド
			i = AddParent(ref info.parentInfo, upMode);
			ret.addParent(i);

			return ret;
		}


		// ============================================================
		/// <summary>
		///  RECORDテーブルの登録/削除、更新処理
		/// </summary>
		///  <param name="info">RECORDレコード</param>
		/// <param name="upMode">更新モード</param>
		/// <returns>追加/削除/更新件数</returns>
		/// <remarks>
		/// 2004/05/26	作成
		/// </remarks>
		// ============================================================
		public int AddParent(ref RECORD info, EnumUpdate upMode)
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


			// クイックモード時の場合は、以下メソッドを実行
			if (upMode == EnumUpdate.UPDATE_QUICK)
			{
				// レコードの存在チェック
				_is = CheckExistParent(ref info, ref cmdP00_SEL_S);
				// Quick mode repeats the cycle on the _S commands, checked independently of the _N
				// result, so intCount ranges from 0 to 2. For example, a row missing from the _N
				// set but older in the _S set is inserted once and updated once, giving 2.
				if (_is.Equals(EnumIsExist.NOT_EXIST))
				{
					//==========================
					// 1.新規レコードの場合、Insertを行う。
					//==========================
					InsertDBParent(ref info, ref cmdP00_INS_S);
					intCount++;
				}
				else if (_is.Equals(EnumIsExist.EXIST_OLD))
				{
					//==========================
					// 存在し、かつ、古いデータの場合、Updateを行う。
					//==========================
					UpdateDBParent(ref info, ref cmdP00_UPD_S);
					intCount++;
				}
			}

			// Normal mode returns at most 1, quick mode at most 2, and any other mode 0.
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
		private EnumIsExist CheckExistParent(ref RECORD info, ref DbCommand cmd)
		{
			EnumIsExist ret = EnumIsExist.NOT_EXIST;
			string timeStamp_Old = null;
			object val = null;


			if (config.UsePrepare())
			{
				// An empty collection marks the first use of the reused command: only then is
				// Prepare called, while later calls rebind the key from _fillIdx 0 without
				// preparing again. Each of the two select commands is prepared on its own first
				// use.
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
				// Without prepare, parameters are dropped and rebuilt for each record.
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
				// Text comparison of the MakeDate strings: incoming "00000002" against stored
				// "00000001" is positive and gives EXIST_OLD, while equal strings give EXIST_NEW.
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
		public void InsertDBParent(ref RECORD info, ref DbCommand cmd)
		{
			// Same prepare-once pattern as CheckExistParent, but binding all 48 columns.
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

			// Exactly one affected row is expected; zero or several raise ER705.
			if (cmd.ExecuteNonQuery() != 1)
			{
				//エラー
				throw new ECoreException("RECORDデータのInsertに失敗しました。", EnumError.ER705);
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
		public void DeleteDBParent(ref RECORD info, ref DbCommand cmd)
		{
			// Binds only the ten key columns, so the delete targets the row with that key.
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
				throw new ECoreException("RECORDデータの削除に失敗しました。", EnumError.ER706);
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
		public void UpdateDBParent(ref RECORD info, ref DbCommand cmd)
		{
			// Binds all 48 columns first; the key follows only for positional parameters.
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

			// With positional parameters the ten key values are added again after the 48 row
			// values to fill the WHERE placeholders; _fillIdx is not reset, so they follow on.
			if (config.IsNotNameParam())
			{	// ODBCドライバパラメータ
				SetInfoParentKey(ref cmd, ref info);        // WHERE句用のパラメータを再セット
			}

			// Any count other than one raises ER714.
			if (cmd.ExecuteNonQuery() != 1)
			{
				//エラー
				throw new ECoreException("RECORDデータのUpdateに失敗しました。", EnumError.ER714);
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
		public void SetInfoParent(ref DbCommand cmd, ref RECORD info)
		{
			// Binds all 48 RECORD columns in ParamRECORD order 0 to 47 with their field widths;
			// with positional parameters this order must match the insert and update SQL. Indices
			// 21 to 47 are three blocks of nine fields, one per numbered RecUma group.
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[0], ref info.RecordSpec, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[1], ref info.DataKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[2], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[3], ref info.RecInfoKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[4], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[5], ref info.MonthDay, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[6], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[7], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[8], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[9], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[10], ref info.TokuNum, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[11], ref info.Hondai, 60, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[12], ref info.GradeCD, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[13], ref info.SyubetuCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[14], ref info.Kyori, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[15], ref info.TrackCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[16], ref info.RecKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[17], ref info.RecTime, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[18], ref info.TenkoCD, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[19], ref info.SibaBabaCD, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[20], ref info.DirtBabaCD, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[21], ref info.RecUmaKettoNum1, 10, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[22], ref info.RecUmaBamei1, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[23], ref info.RecUmaUmaKigoCD1, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[24], ref info.RecUmaSexCD1, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[25], ref info.RecUmaChokyosiCode1, 5, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[26], ref info.RecUmaChokyosiName1, 34, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[27], ref info.RecUmaFutan1, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[28], ref info.RecUmaKisyuCode1, 5, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[29], ref info.RecUmaKisyuName1, 34, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[30], ref info.RecUmaKettoNum2, 10, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[31], ref info.RecUmaBamei2, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[32], ref info.RecUmaUmaKigoCD2, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[33], ref info.RecUmaSexCD2, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[34], ref info.RecUmaChokyosiCode2, 5, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[35], ref info.RecUmaChokyosiName2, 34, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[36], ref info.RecUmaFutan2, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[37], ref info.RecUmaKisyuCode2, 5, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[38], ref info.RecUmaKisyuName2, 34, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[39], ref info.RecUmaKettoNum3, 10, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[40], ref info.RecUmaBamei3, 36, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[41], ref info.RecUmaUmaKigoCD3, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[42], ref info.RecUmaSexCD3, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[43], ref info.RecUmaChokyosiCode3, 5, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[44], ref info.RecUmaChokyosiName3, 34, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[45], ref info.RecUmaFutan3, 3, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[46], ref info.RecUmaKisyuCode3, 5, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[47], ref info.RecUmaKisyuName3, 34, ref config);
		}


		// ============================================================
		///<summary>
		///キー項目のパラメータ設定
		///</summary>
		///<param name="cmd">－</param>
		///<param name="info">－</param>
		///<remarks>　2004/05/26	作成  </remarks>
		// ============================================================
		public void SetInfoParentKey(ref DbCommand cmd, ref RECORD info)
		{
			// The key is ten columns: RecInfoKubun, Year, JyoCD, Kaiji, Nichiji, RaceNum, TokuNum,
			// SyubetuCD, Kyori and TrackCD. MonthDay (index 5) is not among them, so two rows
			// differing only in MonthDay share a key. Each uses the same ParamRECORD entry and
			// width as SetInfoParent.
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[3], ref info.RecInfoKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[4], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[6], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[7], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[8], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[9], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[10], ref info.TokuNum, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[13], ref info.SyubetuCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[14], ref info.Kyori, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamRECORD[15], ref info.TrackCD, 2, ref config);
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
			// Close does nothing beyond Dispose.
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
			// Only the static references are cleared; nothing is called on the connection or the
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
			if (cmdP00_DEL_S != null)
			{
				cmdP00_DEL_S = null;
			}
			if (cmdP00_INS_N != null)
			{
				cmdP00_INS_N = null;
			}
			if (cmdP00_INS_S != null)
			{
				cmdP00_INS_S = null;
			}
			if (cmdP00_SEL_N != null)
			{
				cmdP00_SEL_N = null;
			}
			if (cmdP00_SEL_S != null)
			{
				cmdP00_SEL_S = null;
			}
		}

		#endregion "Close()メソッド"
	}
}
