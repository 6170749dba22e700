/*
 * Imports one H6 record into the database. Add first checks the race's stored header row to decide
 * whether the record is worth importing. It then loads the record into a HYOSU2 parent with an
 * optional array of HYOSU_SANRENTAN children and writes them either to bulk upsert buffers or row
 * by row. The row-by-row path reads each row's stored make date by key, then inserts the row when
 * it is absent or updates it when the incoming date is larger, for the N tables and, in quick
 * mode, for the S tables too. The connection, config, reader, command and buffer state lives in
 * static fields set by the constructor and shared by every instance, so a constructor call must
 * come before Add, and the latest call wins.
 */
using System;
using System.Data.Common;
using ECore.Util;
using ECore.Code;
using ECore.Struct;
using ECore.Ado;

namespace ECore.Sql
{
	/// <summary>
	/// H6レコード用インポート作業クラス
	/// </summary>
	internal class ECoreImportH6 : ECoreImportBase
	{
		//H6構造体
		static private JV_H6 info;
		
		//DB接続オブジェクト
		static private DbConnection con;
		
		//コンフィグ情報
		static private ECoreConfig config;
		
		//データリーダー
		static private DbDataReader dr;

		//区分取得コマンド
		static private DbCommand cmdKBN_SEL_N;
		/// <summary>
		/// Used by CheckUpdateNeed when upMode is anything other than UPDATE_NORML; the _N twin
		/// serves UPDATE_NORML.
		/// </summary>
		static private DbCommand cmdKBN_SEL_S;

		//票数2用SQLコマンド
		static private DbCommand cmdP00_SEL_N;
		/// <summary>
		/// Its text also builds bulkP00_N, and in the bulk paths its parameters are cleared and
		/// refilled for every parent row passed to AddRow.
		/// </summary>
		static private DbCommand cmdP00_INS_N;
		static private DbCommand cmdP00_DEL_N;
		/// <summary>
		/// Run by UpdateDBParent when CheckExistParent reports EXIST_OLD for the N table.
		/// </summary>
		static private DbCommand cmdP00_UPD_N;
		static private DbCommand cmdP00_SEL_S;
		static private DbCommand cmdP00_INS_S;
		static private DbCommand cmdP00_DEL_S;
		static private DbCommand cmdP00_UPD_S;

		//三連単票数用SQLコマンド
		static private DbCommand cmdC01_SEL_N;
		/// <summary>
		/// Its text also builds bulkC01_N, and in the bulk paths it is refilled for each child row.
		/// </summary>
		static private DbCommand cmdC01_INS_N;
		static private DbCommand cmdC01_DEL_N;
		static private DbCommand cmdC01_UPD_N;
		static private DbCommand cmdC01_SEL_S;
		static private DbCommand cmdC01_INS_S;
		static private DbCommand cmdC01_DEL_S;
		static private DbCommand cmdC01_UPD_S;

		/// <summary>
		/// Assigned only when config.UseBulkInsert() is true; Add reaches them only inside branches
		/// that test the same flag.
		/// </summary>
		static private ECoreBulkUpsert bulkP00_N;
		static private ECoreBulkUpsert bulkC01_N;
		static private ECoreBulkUpsert bulkP00_S;
		static private ECoreBulkUpsert bulkC01_S;

		/// <summary>
		/// 作業クラス初期化を行う
		/// </summary>
		/// <param name="cn">データベースコネクション</param>
		/// <param name="eConfig">設定情報</param>
		public ECoreImportH6(ref DbConnection cn, 
		                     ref ECoreConfig eConfig)
		{
			//DB設定情報
			config = eConfig;

			//DB接続
			con = cn;

			//区分取得コマンド生成
			cmdKBN_SEL_N = con.CreateCommand();
			cmdKBN_SEL_S = con.CreateCommand();

			//票数2用SQLコマンド生成
			cmdP00_SEL_N = con.CreateCommand();
			cmdP00_INS_N = con.CreateCommand();
			cmdP00_DEL_N = con.CreateCommand();
			cmdP00_UPD_N = con.CreateCommand();
			cmdP00_SEL_S = con.CreateCommand();
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();

			//三連単票数用SQLコマンド生成
			cmdC01_SEL_N = con.CreateCommand();
			cmdC01_INS_N = con.CreateCommand();
			cmdC01_DEL_N = con.CreateCommand();
			cmdC01_UPD_N = con.CreateCommand();
			cmdC01_SEL_S = con.CreateCommand();
			cmdC01_INS_S = con.CreateCommand();
			cmdC01_DEL_S = con.CreateCommand();
			cmdC01_UPD_S = con.CreateCommand();

			//SQL文書きこみ
			cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunHyoSql("N_HYOSU2", ref config);
			// The header queries are built from config with a table name, unlike the fixed
			// statement texts below.
			cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunHyoSql("S_HYOSU2", ref config);
			cmdP00_SEL_N.CommandText = ECoreSql.SelectN_HYOSU2;
			cmdP00_INS_N.CommandText = ECoreSql.InsertN_HYOSU2;
			cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU2;
			cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU2;
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_HYOSU2;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_HYOSU2;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU2;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU2;
			cmdC01_SEL_N.CommandText = ECoreSql.SelectN_HYOSU_SANRENTAN;
			cmdC01_INS_N.CommandText = ECoreSql.InsertN_HYOSU_SANRENTAN;
			cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU_SANRENTAN;
			cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU_SANRENTAN;
			cmdC01_SEL_S.CommandText = ECoreSql.SelectS_HYOSU_SANRENTAN;
			cmdC01_INS_S.CommandText = ECoreSql.InsertS_HYOSU_SANRENTAN;
			cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU_SANRENTAN;
			cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU_SANRENTAN;
			// Each buffer is built from the matching INSERT text, so bulk rows and row-by-row
			// inserts use the same statement; the buffers are also added to bulkBuffers, a list
			// declared in the base class.
			if (config.UseBulkInsert()) {
				bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
				bulkC01_N = new ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
				bulkP00_S = new ECoreBulkUpsert(con, ref config, cmdP00_INS_S.CommandText, 1000);
				bulkC01_S = new ECoreBulkUpsert(con, ref config, cmdC01_INS_S.CommandText, 1000);
				bulkBuffers.Add(bulkP00_N);
				bulkBuffers.Add(bulkC01_N);
				bulkBuffers.Add(bulkP00_S);
				bulkBuffers.Add(bulkC01_S);
			}
		}

		/// <summary>
		/// データベースの追加更新処理を行う
		/// </summary>
		/// <param name="upMode">更新モード</param>
		/// <returns>更新モードに従った結果(ECore.Struct.UPDATE_RECORD)</returns>
		public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			// Returned as initialised when the freshness check rejects the record, so a skipped
			// record adds nothing to either count.
			UPDATE_RECORD outRecord = new UPDATE_RECORD();			//更新結果
			outRecord.init();
			int iRet = 0;
			
			//更新対象データチェック
			KUBUN_HEAD_HYO cChk = new KUBUN_HEAD_HYO();
			// cChk is filled from the current record with config.Encode and supplies the race key
			// plus the MakeDate and DataKubun used by CheckUpdateNeed.
			cChk.SetData(config.Encode);

			// UPDATE_NORML is checked against the N header query and every other mode against the
			// S one, so quick mode is gated by the S table alone even though it also writes N
			// rows.
			if(upMode == EnumUpdate.UPDATE_NORML) {
				if (!CheckUpdateNeed(ref cChk, ref cmdKBN_SEL_N)) {
					//更新対象でなければ戻る
					return outRecord;
				}
			}
			else {
				if (!CheckUpdateNeed(ref cChk, ref cmdKBN_SEL_S)) {
					//更新対象でなければ戻る
					return outRecord;
				}
			}

			//構造体にデータをセット
			info = new JV_H6();
			// The full record is parsed only after the header check passes; info is static and is
			// replaced on every call.
			info.SetData(config.Encode);

			int inRec = 0;
			// First bulk case: a normal update while the status mode is setup or normal buffers
			// rows for the N tables only, children first and then the parent.
			if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() &&
			    ((ECoreStatus.Mode == EnumMode.MODE_SETUP) || (ECoreStatus.Mode == EnumMode.MODE_NORMAL))) {
				//通常データのバルク登録
				if (info.childInfo != null) {
					// The <= Length - 1 bound visits every index; a null childInfo skips straight
					// to the parent row.
					for (inRec = 0; inRec <= info.childInfo.Length - 1; inRec++) {
						// One command object is reused for every row: clearing and refilling its
						// parameters before each AddRow gives each row only its own values.
						cmdC01_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[inRec]);
						bulkC01_N.AddRow(cmdC01_INS_N);
						outRecord.addChild(1);
					}
				}
				// The parent row is buffered after all its children.
				cmdP00_INS_N.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
				bulkP00_N.AddRow(cmdP00_INS_N);
				outRecord.addParent(1);
				return outRecord;
			}

			// Second bulk case: any other upMode with bulk enabled, including UPDATE_NORML outside
			// setup and normal mode, buffers every row for both N and S, so each child adds 2 to
			// the child count and the parent adds 2.
			if (config.UseBulkInsert()) {
				//通常データ・簡易データの両方をバルク登録
				if (info.childInfo != null) {
					for (inRec = 0; inRec <= info.childInfo.Length - 1; inRec++) {
						cmdC01_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[inRec]);
						bulkC01_N.AddRow(cmdC01_INS_N);
						outRecord.addChild(1);

						// The S insert command has its own parameter collection, so it is filled
						// from the same child separately.
						cmdC01_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild(ref cmdC01_INS_S, ref info.childInfo[inRec]);
						bulkC01_S.AddRow(cmdC01_INS_S);
						outRecord.addChild(1);
					}
				}

				cmdP00_INS_N.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
				bulkP00_N.AddRow(cmdP00_INS_N);
				outRecord.addParent(1);

				cmdP00_INS_S.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_S, ref info.parentInfo);
				bulkP00_S.AddRow(cmdP00_INS_S);
				outRecord.addParent(1);
				return outRecord;
			}
			
			//三連単票数データ書き込み
			if (info.childInfo != null) {
				// Row-by-row path: AddChild decides insert, update or skip per child and returns 0
				// to 2; children are written before the parent.
				for (inRec = 0; inRec <= info.childInfo.Length - 1; inRec++) {
					iRet = AddChild(ref info.childInfo[inRec], upMode);
					outRecord.addChild(iRet);
				}
			}
			
			//票数2データ書き込み
			iRet = AddParent(ref info.parentInfo, upMode);
			// Example: quick mode, two children and a parent absent from both N and S give child
			// count 4 and parent count 2.
			outRecord.addParent(iRet);
			
			//戻る
			return outRecord;
		}

		/// <summary>
		/// 親データをデータベースに書き込む処理を行う
		/// (親データが存在していて古い場合はUpdate)
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="upMode">更新モード</param>
		public int AddParent(ref HYOSU2 info, EnumUpdate upMode) 
		{
			EnumIsExist enumRet;
			// Counts rows written: 0, 1 or 2.
			int iRet = 0;

			//データ更新を行う
			if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK) {
				//通常データ--------------------------------------
				//データ存在確認
				enumRet = CheckExistParent(ref info, ref cmdP00_SEL_N);
				// NOT_EXIST inserts, EXIST_OLD updates, and EXIST_NEW leaves the stored row alone
				// and adds nothing.
				if (enumRet.Equals(EnumIsExist.NOT_EXIST)) {
					//データ新規登録
					InsertDBParent(ref info, ref cmdP00_INS_N);
					iRet++;
				} else if (enumRet.Equals(EnumIsExist.EXIST_OLD)) {
					//データ入替
					UpdateDBParent(ref info, ref cmdP00_UPD_N);
					iRet++;
				}
			}

			// Only quick mode also writes the S table; for a mode other than NORML or QUICK
			// neither block runs and 0 is returned.
			if (upMode == EnumUpdate.UPDATE_QUICK) {
				//簡易データ--------------------------------------
				//データ存在確認
				enumRet = CheckExistParent(ref info, ref cmdP00_SEL_S);
				if (enumRet.Equals(EnumIsExist.NOT_EXIST)) {
					//データ新規登録
					InsertDBParent(ref info, ref cmdP00_INS_S);
					iRet++;
				} else if (enumRet.Equals(EnumIsExist.EXIST_OLD)) {
					//データ入替
					UpdateDBParent(ref info, ref cmdP00_UPD_S);
					iRet++;
				}
			}
			return iRet;
		}

		/// <summary>
		/// 子データをデータベースに書き込む処理を行う
		/// (子データが存在していて古い場合はUpdate)
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="upMode">更新モード</param>
		public int AddChild(ref HYOSU_SANRENTAN info, EnumUpdate upMode)
		{
			// Overwritten by CheckExistChild in whichever block runs.
			EnumIsExist enumRet = EnumIsExist.NOT_EXIST;
			int iRet = 0;
			
			//データ更新を行う
			if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK) {
				//通常データ--------------------------------------
				//データ存在確認
				enumRet = CheckExistChild(ref info, ref cmdC01_SEL_N);
				// Same three-way decision as AddParent, but the lookup key also includes Kumi.
				if (enumRet.Equals(EnumIsExist.NOT_EXIST)) {
					//データ新規登録
					InsertDBChild(ref info, ref cmdC01_INS_N);
					iRet++;
				} else if (enumRet.Equals(EnumIsExist.EXIST_OLD)) {
					//データ入替
					UpdateDBChild(ref info, ref cmdC01_UPD_N);
					iRet++;
				}
			}
			
			// Quick mode repeats the decision against the S table with its own commands.
			if (upMode == EnumUpdate.UPDATE_QUICK) {
				//簡易データ--------------------------------------
				//データ存在確認
				enumRet = CheckExistChild(ref info, ref cmdC01_SEL_S);
				if (enumRet.Equals(EnumIsExist.NOT_EXIST)) {
					//データ新規登録
					InsertDBChild(ref info, ref cmdC01_INS_S);
					iRet++;
				} else if (enumRet.Equals(EnumIsExist.EXIST_OLD)) {
					//データ入替
					UpdateDBChild(ref info, ref cmdC01_UPD_S);
					iRet++;
				}
			}
			return iRet;
		}
		
		/// <summary>
		/// 対象ファイルの更新が必要かどうかを確認する
		/// 
		/// [仕様]
		/// O1   (1) 作成日付が取り込み済みのデータよりも未来であれば更新
		/// O1 　(2) 作成日付が同じでデータ区分が'1'（中間成績）の場合（２重取込の防止）
		/// O2   (3) 作成日付が同じでデータ区分が同じの場合は更新しない
		/// O1   (4) 作成日付が同じでデータ区分が異なる場合は更新
		/// O1   (5) 作成日付が取り込み済みのデータよりも過去であれば更新しない
		/// </summary>
		/// <param name="info">構造体</param>
		/// <param name="cmd">区分ファイル取得用コマンド</param>
		/// <returns>更新要否フラグ（更新が必要⇒True/更新不要⇒False）</returns>
		private bool CheckUpdateNeed(ref KUBUN_HEAD_HYO info, 
		                             ref DbCommand cmd)
		{
			// Both hold null until a header row is found.
			string sDataKB = null;		//取込済みデータ区分
			string sMakeDate = null;	//取込済み作成年月日
			bool bRet = false;
			
			//パラメータセット
			cmd.Parameters.Clear();
			// Only the five race key fields are bound, using the HYOSU2 parameter definitions for
			// both the N and S header queries; index 4, MonthDay, is not bound.
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[8], ref info.RaceNum, 2, ref config);
			
			//SQL実行
			dr = cmd.ExecuteReader();
			// No row means nothing has been imported for this race yet, so the record is imported.
			if (dr.Read()) {
				sDataKB = dr[0].ToString();
				// Column 0 is read as the stored data kubun and column 1 as the stored make date.
				sMakeDate = dr[1].ToString();
				// Ordinal-looking string comparison of equal-length digit strings follows numeric
				// order: incoming "12345679" against stored "12345678" gives > 0 and an import.
				// With equal dates, incoming kubun "1" always imports, stored "2" with incoming
				// "2" skips, and stored "2" with incoming "3" imports.
				if (string.Compare(info.MakeDate, sMakeDate) > 0 ) {
					//作成日付が取り込み済みのデータの作成日付よりも大きい場合、更新
					bRet = true;
				}else if (info.MakeDate == sMakeDate) {
					//作成日付が同じだった場合
					if (info.DataKubun == "1"){
						//対象データ区分が速報データの場合、更新
						bRet = true;
					}else if (info.DataKubun == sDataKB) {
						//対象データ区分が取り込み済みのデータのデータ区分と同じの場合更新しない
						bRet = false;
					}else{
						//対象データ区分が違う場合更新
						bRet = true;
					}
				}else{
					//作成日付が小さい場合は更新しない
					bRet = false;
				}
			}else{
				//対象データが存在しない場合は更新
				bRet = true;
			}
			// The reader is closed before returning on each outcome, so the connection is free for
			// the next command.
			dr.Close();
			return bRet;
		}
		
		/// <summary>
		/// 親データの存在チェックを行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">存在チェック用コマンド</param>
		/// <returns>存在チェック戻り値</returns>
		private EnumIsExist CheckExistParent(ref HYOSU2 info, 
		                                     ref DbCommand cmd)
		{
			EnumIsExist enumRet = EnumIsExist.NOT_EXIST;
			string sMakeDate = null;
			object objRet = null;
			
			//パラメータ部登録
			if (config.UsePrepare()) {
				// With prepare on, parameters are not cleared here; Prepare is called only when
				// the collection was empty before filling, which is the command's first use.
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				// Without prepare, the collection is rebuilt from scratch on every call.
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}
			
			//データ検索 
			objRet = cmd.ExecuteScalar();
			// Both sides of | are evaluated; a DB null and a missing row both count as absent.
			if (DBNull.Value.Equals(objRet) | objRet == null) {
				enumRet = EnumIsExist.NOT_EXIST;
			}else{
				// The scalar is taken as the stored row's make date.
				sMakeDate = Convert.ToString(objRet);
				// Only a strictly larger incoming date marks the stored row as older; an equal
				// date gives EXIST_NEW, so re-importing the same data writes nothing.
				if (String.Compare(info.MakeDate, sMakeDate) > 0) {
					enumRet = EnumIsExist.EXIST_OLD;
				}else{
					enumRet = EnumIsExist.EXIST_NEW;
				}
			}
			return enumRet;
		}
		
		/// <summary>
		/// 子データの存在チェックを行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">存在チェック用コマンド</param>
		/// <returns>存在チェック戻り値</returns>
		private EnumIsExist CheckExistChild(ref HYOSU_SANRENTAN info, 
		                                    ref DbCommand cmd)
		{
			EnumIsExist enumRet = EnumIsExist.NOT_EXIST;
			string sMakeDate = null;
			object objRet = null;
			
			//パラメータ部登録
			if (config.UsePrepare()) {
				// Same prepare rule as CheckExistParent, with the six-field child key.
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
			}
			
			//データ検索 
			objRet = cmd.ExecuteScalar();
			// Absent when no row or a DB null comes back.
			if (DBNull.Value.Equals(objRet) | objRet == null) {
				enumRet = EnumIsExist.NOT_EXIST;
			} else {
				sMakeDate = Convert.ToString(objRet);
				if (String.Compare(info.MakeDate, sMakeDate) > 0) {
					enumRet = EnumIsExist.EXIST_OLD;
				} else {
					enumRet = EnumIsExist.EXIST_NEW;
				}
			}
			return enumRet;
		}

		/// <summary>
		/// 親データの書き込みを行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">書き込み用コマンド</param>
		public void InsertDBParent(ref HYOSU2 info, ref DbCommand cmd)
		{
			// Binds the full 32-value parent set from SetInfoParent; Prepare runs only on the
			// command's first use.
			if (config.UsePrepare()) {
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}
			//insert実行
			if (cmd.ExecuteNonQuery() != 1) {
				// Any affected-row count other than 1, including 0, raises ER705.
				throw new ECoreException("HYOSU2データのInsertに失敗しました。", EnumError.ER705);
			}
		}
		
		/// <summary>
		/// 子データの書き込みを行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">書き込み用コマンド</param>
		public void InsertDBChild(ref HYOSU_SANRENTAN info, ref DbCommand cmd)
		{
			//パラメータ部登録
			if (config.UsePrepare()) {
				// Binds the ten child values; the prepare rule matches the other write methods.
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
			}
			//insert実行
			if (cmd.ExecuteNonQuery() != 1) {
				// Any affected-row count other than 1 raises ER705.
				throw new ECoreException("HYOSU_SANRENTANデータのInsertに失敗しました。", EnumError.ER705);
			}
		}
		
		/// <summary>
		/// 親データの削除を行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">削除用コマンド</param>
		public void DeleteDBParent(ref HYOSU2 info, ref DbCommand cmd)
		{
			//パラメータ部登録
			if (config.UsePrepare()) {
				// Only the key is bound, so exactly one row has to match; zero or several matches
				// raise ER706.
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}
			//delete実行
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("HYOSU2データの削除に失敗しました。", EnumError.ER706);
			}
		}
		
		/// <summary>
		/// 子データの削除を行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">削除用コマンド</param>
		public void DeleteDBChild(ref HYOSU_SANRENTAN info, ref DbCommand cmd)
		{
			//パラメータ部登録
			if (config.UsePrepare()) {
				// The child key includes Kumi, so a single combination row is targeted; any count
				// other than 1 raises ER706.
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
			}
			//delete実行
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("HYOSU_SANRENTANデータの削除に失敗しました。", EnumError.ER706);
			}
		}
		
		/// <summary>
		/// 親データの更新を行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">書き込み用コマンド</param>
		public void UpdateDBParent(ref HYOSU2 info, ref DbCommand cmd)
		{
			// The full value set is bound first, as for an insert.
			if (config.UsePrepare()) {
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// When the config reports unnamed parameters, the key values are appended after the 32
			// values, presumably for the WHERE placeholders, which bind by position.
			if (config.IsNotNameParam()) {
				//パラメータ部登録(WHERE条件)
				SetInfoParentKey(ref cmd, ref info);
			}

			//update実行
			if (cmd.ExecuteNonQuery() != 1) {
				// ER714 is raised for any affected-row count other than 1.
				throw new ECoreException("HYOSU2データのUpdateに失敗しました。", EnumError.ER714);
			}
		}

		/// <summary>
		/// 子データの更新を行う
		/// </summary>
		/// <param name="info">H6構造体情報</param>
		/// <param name="cmd">書き込み用コマンド</param>
		public void UpdateDBChild(ref HYOSU_SANRENTAN info, ref DbCommand cmd)
		{
			//パラメータ部登録
			if (config.UsePrepare()) {
				// The ten child values come first, as in InsertDBChild.
				bool firstByConn  = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
				if (firstByConn)
					cmd.Prepare();
			}else{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
			}

			// In positional mode, Year, JyoCD, Kaiji, Nichiji, RaceNum and Kumi follow the ten
			// values.
			if (config.IsNotNameParam()) {
				//パラメータ部登録(WHERE条件)
				SetInfoChildKey(ref cmd, ref info);
			}

			//update実行
			if (cmd.ExecuteNonQuery() != 1) {
				// ER714 is raised for any affected-row count other than 1.
				throw new ECoreException("HYOSU_SANRENTANデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}

		/// <summary>
		/// 親データ書込みパラメータ設定処理
		/// </summary>
		/// <param name="cmd">パラメータセット先のコマンド</param>
		/// <param name="info">H6構造体</param>
		public void SetInfoParent(ref DbCommand cmd, ref HYOSU2 info)
		{
			// Definitions are bound in index order 0 to 31, which is the binding order wherever
			// parameters are matched by position.
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[0], ref info.RecordSpec, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[1], ref info.DataKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[2], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[4], ref info.MonthDay, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[8], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[9], ref info.TorokuTosu, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[10], ref info.SyussoTosu, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[11], ref info.HatubaiFlag1, 1, ref config);
			// The eighteen HenkanUma fields, indices 12 to 29, are each passed with length 1.
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[12], ref info.HenkanUma1, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[13], ref info.HenkanUma2, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[14], ref info.HenkanUma3, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[15], ref info.HenkanUma4, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[16], ref info.HenkanUma5, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[17], ref info.HenkanUma6, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[18], ref info.HenkanUma7, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[19], ref info.HenkanUma8, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[20], ref info.HenkanUma9, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[21], ref info.HenkanUma10, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[22], ref info.HenkanUma11, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[23], ref info.HenkanUma12, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[24], ref info.HenkanUma13, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[25], ref info.HenkanUma14, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[26], ref info.HenkanUma15, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[27], ref info.HenkanUma16, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[28], ref info.HenkanUma17, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[29], ref info.HenkanUma18, 1, ref config);
			// The two totals are passed with length 11, the widest values in the parent set.
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[30], ref info.HyoTotal1, 11, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[31], ref info.HyoTotal2, 11, ref config);
		}

		/// <summary>
		/// 親データキーパラメータ設定処理
		/// </summary>
		/// <param name="cmd">パラメータセット先のコマンド</param>
		/// <param name="info">H6構造体</param>
		public void SetInfoParentKey(ref DbCommand cmd, ref HYOSU2 info)
		{
			// Key subset of indices 3, 5, 6, 7 and 8, skipping MonthDay at 4; CheckUpdateNeed
			// binds the same five against the header query.
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU2[8], ref info.RaceNum, 2, ref config);
		}

		/// <summary>
		/// 子データ書込みパラメータ設定処理
		/// </summary>
		/// <param name="cmd">パラメータセット先のコマンド</param>
		/// <param name="info">H6構造体</param>
		public void SetInfoChild(ref DbCommand cmd, ref HYOSU_SANRENTAN info)
		{
			// Child values in index order 0 to 9; unlike the parent, the child set has no
			// RecordSpec or DataKubun.
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[0], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[2], ref info.MonthDay, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[6], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[7], ref info.Kumi, 6, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[8], ref info.Hyo, 11, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[9], ref info.Ninki, 4, ref config);
		}

		/// <summary>
		/// 子データキーパラメータ設定処理
		/// </summary>
		/// <param name="cmd">パラメータセット先のコマンド</param>
		/// <param name="info">H6構造体</param>
		public void SetInfoChildKey(ref DbCommand cmd, ref HYOSU_SANRENTAN info)
		{
			// Child key: the race key plus Kumi at index 7, skipping MonthDay at index 2.
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[6], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamHYOSU_SANRENTAN[7], ref info.Kumi, 6, ref config);
		}

		/// <summary>
		/// このクラスで使用している全てのリソースを解放します。
		/// </summary>
		public override void Close()
		{
			// Close and Dispose do the same work.
			Dispose();
		}

		/// <summary>
		/// このクラスで使用している全てのリソースを解放します。
		/// </summary>
		public override void Dispose()
		{
			// Each field is only set to null; Close and Dispose are not called on the connection,
			// reader or commands here. Because these fields are static, this also clears them for
			// every other instance, so the constructor has to run again before the next Add.
			if (con != null) {
				con = null;
			}
			if (config != null) {
				config = null;
			}
			if (dr != null) {
				dr = null;
			}
			if (cmdP00_DEL_N != null) {
				cmdP00_DEL_N = null;
			}
			if (cmdP00_DEL_S != null) {
				cmdP00_DEL_S = null;
			}
			if (cmdP00_INS_N != null) {
				cmdP00_INS_N = null;
			}
			if (cmdP00_INS_S != null) {
				cmdP00_INS_S = null;
			}
			if (cmdP00_SEL_N != null) {
				cmdP00_SEL_N = null;
			}
			if (cmdP00_SEL_S != null) {
				cmdP00_SEL_S = null;
			}
			if (cmdC01_DEL_N != null) {
				cmdC01_DEL_N = null;
			}
			if (cmdC01_DEL_S != null) {
				cmdC01_DEL_S = null;
			}
			if (cmdC01_INS_N != null) {
				cmdC01_INS_N = null;
			}
			if (cmdC01_INS_S != null) {
				cmdC01_INS_S = null;
			}
			if (cmdC01_SEL_N != null) {
				cmdC01_SEL_N = null;
			}
			if (cmdC01_SEL_S != null) {
				cmdC01_SEL_S = null;
			}
			// The header commands are cleared last.
			if (cmdKBN_SEL_N != null) {
				cmdKBN_SEL_N = null;
			}
			if (cmdKBN_SEL_S != null) {
				cmdKBN_SEL_S = null;
			}
		}
	}
}
