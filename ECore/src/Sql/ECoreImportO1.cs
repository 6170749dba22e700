/*
 * Loads one odds record (JV_O1) into three tables: a race header table and two child tables,
 * TANPUKU and WAKU, each in an N_ set and an S_ set. Add first runs CheckUpdateNeed, a per-race
 * query that decides whether the record is newer than the stored one. It then takes one of four
 * paths: buffered bulk rows, delete-then-insert for normal updates, bulk rows into both sets, or
 * per-row existence checks that insert or update. Every path writes the child rows before the
 * header row. The connection, config, commands and current record are static fields, so all
 * instances share them; the constructor sets them, Dispose drops them, and Add needs a constructor
 * call first.
 */
using System;
using System.Data.Common;
using Microsoft.Win32.SafeHandles;
using ECore.Util;
using ECore.Code;
using ECore.Struct;

#pragma warning disable 0168

namespace ECore.Sql
{
	/// <summary>
	/// 単複・枠連オッズ（O1）の登録クラス
	/// </summary>
	internal class ECoreImportO1 : ECoreImportBase
	{
		#region メンバ変数

		/// <summary>
		/// 単複・枠連オッズ（JV_O1）構造体宣言
		/// </summary>
		static JV_O1 info;

		/// <summary>
		/// Every command below is created from this connection. A later constructor call replaces
		/// it for all instances.
		/// </summary>
		static DbConnection con;

		/// <summary>
		/// Checked on every call to choose prepare, bulk and parameter-layout behaviour and to
		/// supply the encoding for parsing.
		/// </summary>
		static ECoreConfig config;
		/// <summary>
		/// Holds the reader opened by CheckUpdateNeed, which closes it before returning on the
		/// normal path.
		/// </summary>
		static DbDataReader dr;

		/// <summary>
		/// Per-race kubun queries against the N_ and S_ header tables. Add uses the N_ one for
		/// normal updates and the S_ one for every other mode.
		/// </summary>
		static DbCommand cmdKBN_SEL_N = null;
		static DbCommand cmdKBN_SEL_S = null;

		// テーブルN_ODDS_TANPUKUWAKU_HEAD
		static DbCommand cmdP00_SEL_N = null;		// select
		static DbCommand cmdP00_INS_N = null;		// insert
		static DbCommand cmdP00_DEL_N = null;		// delete
		static DbCommand cmdP00_UPD_N = null;		// update
		/// <summary>
		/// The _S commands repeat the _N ones against the S_ tables. Outside bulk mode they run
		/// only in quick mode.
		/// </summary>
		static DbCommand cmdP00_SEL_S = null;		// select
		static DbCommand cmdP00_INS_S = null;		// insert
		static DbCommand cmdP00_DEL_S = null;		// delete
		static DbCommand cmdP00_UPD_S = null;		// update

		// テーブルN_ODDS_TANPUKU
		static DbCommand cmdC01_SEL_N = null;		// select
		static DbCommand cmdC01_INS_N = null;		// insert
		static DbCommand cmdC01_DEL_N = null;		// delete
		static DbCommand cmdC01_UPD_N = null;		// update
		static DbCommand cmdC01_SEL_S = null;		// select
		static DbCommand cmdC01_INS_S = null;		// insert
		static DbCommand cmdC01_DEL_S = null;		// delete
		static DbCommand cmdC01_UPD_S = null;		// update

		// テーブルN_ODDS_WAKU
		static DbCommand cmdC02_SEL_N = null;		// select
		static DbCommand cmdC02_INS_N = null;		// insert
		static DbCommand cmdC02_DEL_N = null;		// delete
		static DbCommand cmdC02_UPD_N = null;		// update
		static DbCommand cmdC02_SEL_S = null;		// select
		static DbCommand cmdC02_INS_S = null;		// insert
		static DbCommand cmdC02_DEL_S = null;		// delete
		static DbCommand cmdC02_UPD_S = null;		// update

		/// <summary>
		/// Deletes all child rows of one race by the race-key fields. Only the normal-update path
		/// in Add uses these, and only N_ versions exist.
		/// </summary>
		static DbCommand cmdC01_DELR_N = null;		// delete by Race
		static DbCommand cmdC02_DELR_N = null;		// delete by Race

		/// <summary>
		/// Set only when config.UseBulkInsert() is true at construction. Add checks the same flag
		/// before touching them, so the flag has to keep the same value between construction and
		/// Add.
		/// </summary>
		static Ado.ECoreBulkUpsert bulkP00_N = null;
		static Ado.ECoreBulkUpsert bulkC01_N = null;
		static Ado.ECoreBulkUpsert bulkC02_N = null;
		static Ado.ECoreBulkUpsert bulkP00_S = null;
		static Ado.ECoreBulkUpsert bulkC01_S = null;
		static Ado.ECoreBulkUpsert bulkC02_S = null;

		#endregion

		#region メソッド

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ECoreImportO1(ref DbConnection cn, ref ECoreConfig eConfig) : base()
		{
			// These are static assignments, so building another instance repoints every instance
			// at the new connection and config.
			config = eConfig;
			con = cn;
			// The commands are created here with their text only. Their parameters are added the
			// first time each command is filled.
			cmdKBN_SEL_N = con.CreateCommand();
			cmdKBN_SEL_S = con.CreateCommand();
			cmdP00_SEL_N = con.CreateCommand();
			cmdP00_INS_N = con.CreateCommand();
			cmdP00_DEL_N = con.CreateCommand();
			cmdP00_UPD_N = con.CreateCommand();
			cmdP00_SEL_S = con.CreateCommand();
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();
			cmdC01_SEL_N = con.CreateCommand();
			cmdC01_INS_N = con.CreateCommand();
			cmdC01_DEL_N = con.CreateCommand();
			cmdC01_UPD_N = con.CreateCommand();
			cmdC01_SEL_S = con.CreateCommand();
			cmdC01_INS_S = con.CreateCommand();
			cmdC01_DEL_S = con.CreateCommand();
			cmdC01_UPD_S = con.CreateCommand();
			cmdC02_SEL_N = con.CreateCommand();
			cmdC02_INS_N = con.CreateCommand();
			cmdC02_DEL_N = con.CreateCommand();
			cmdC02_UPD_N = con.CreateCommand();
			cmdC02_SEL_S = con.CreateCommand();
			cmdC02_INS_S = con.CreateCommand();
			cmdC02_DEL_S = con.CreateCommand();
			cmdC02_UPD_S = con.CreateCommand();

			// The kubun query text is built from a table name and the config, while the other
			// statements are fixed strings taken from ECoreSql.
			cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunOddsSql("N_ODDS_TANPUKUWAKU_HEAD", ref config);
			cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunOddsSql("S_ODDS_TANPUKUWAKU_HEAD", ref config);

			cmdP00_SEL_N.CommandText = ECoreSql.SelectN_ODDS_TANPUKUWAKU_HEAD;
			cmdP00_INS_N.CommandText = ECoreSql.InsertN_ODDS_TANPUKUWAKU_HEAD;
			cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_TANPUKUWAKU_HEAD;
			cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_TANPUKUWAKU_HEAD;
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_ODDS_TANPUKUWAKU_HEAD;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_ODDS_TANPUKUWAKU_HEAD;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_TANPUKUWAKU_HEAD;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_TANPUKUWAKU_HEAD;

			cmdC01_SEL_N.CommandText = ECoreSql.SelectN_ODDS_TANPUKU;
			cmdC01_INS_N.CommandText = ECoreSql.InsertN_ODDS_TANPUKU;
			cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_TANPUKU;
			cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_TANPUKU;
			cmdC01_SEL_S.CommandText = ECoreSql.SelectS_ODDS_TANPUKU;
			cmdC01_INS_S.CommandText = ECoreSql.InsertS_ODDS_TANPUKU;
			cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_TANPUKU;
			cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_TANPUKU;

			cmdC02_SEL_N.CommandText = ECoreSql.SelectN_ODDS_WAKU;
			cmdC02_INS_N.CommandText = ECoreSql.InsertN_ODDS_WAKU;
			cmdC02_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_WAKU;
			cmdC02_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_WAKU;
			cmdC02_SEL_S.CommandText = ECoreSql.SelectS_ODDS_WAKU;
			cmdC02_INS_S.CommandText = ECoreSql.InsertS_ODDS_WAKU;
			cmdC02_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_WAKU;
			cmdC02_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_WAKU;

			// The race-wide child deletes are created last and also take generated SQL, built per
			// table name.
			cmdC01_DELR_N = con.CreateCommand();
			cmdC02_DELR_N = con.CreateCommand();
			cmdC01_DELR_N.CommandText = ECoreSql.GetDeleteByRaceChildSql("N_ODDS_TANPUKU", ref config);
			cmdC02_DELR_N.CommandText = ECoreSql.GetDeleteByRaceChildSql("N_ODDS_WAKU", ref config);

			if (config.UseBulkInsert()) {
				// Each buffer receives the matching insert text. Add fills that insert command
				// with one row's values and passes it to AddRow.
				bulkP00_N = new Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
				bulkC01_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
				bulkC02_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC02_INS_N.CommandText, 1000);
				bulkP00_S = new Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_S.CommandText, 1000);
				bulkC01_S = new Ado.ECoreBulkUpsert(con, ref config, cmdC01_INS_S.CommandText, 1000);
				bulkC02_S = new Ado.ECoreBulkUpsert(con, ref config, cmdC02_INS_S.CommandText, 1000);
				// The buffers go into the base class's bulkBuffers list in this order. This class
				// only adds rows to them through AddRow.
				bulkBuffers.Add(bulkP00_N);
				bulkBuffers.Add(bulkC01_N);
				bulkBuffers.Add(bulkC02_N);
				bulkBuffers.Add(bulkP00_S);
				bulkBuffers.Add(bulkC01_S);
				bulkBuffers.Add(bulkC02_S);
			}
		}

		/// <summary>
		/// 単複・枠連オッズ（JV_O1）をDBに追加する。
		/// </summary>
		/// <param name="upMode">更新モード</param>
		/// <returns>追加・更新したレコード数</returns>
		public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			// Collects parent and child counts for the caller. When CheckUpdateNeed says no update
			// is needed, it is returned as initialised.
			UPDATE_RECORD rec = new UPDATE_RECORD();
			rec.init();
			int iRet = 0;

			// 種別コードチェック
			KUBUN_HEAD_ODDS kHeadOdds = new KUBUN_HEAD_ODDS();
			// The kubun header is filled from the current record so its race key and time fields
			// can be compared with the stored row.
			kHeadOdds.SetData(config.Encode);
			// The comparison table depends on the mode: normal updates check the N_ header, and
			// every other mode checks the S_ header.
			if (upMode == EnumUpdate.UPDATE_NORML) {
				if (!CheckUpdateNeed(ref kHeadOdds, ref cmdKBN_SEL_N)) {
					return rec;
				}
			} else {
				if (!CheckUpdateNeed(ref kHeadOdds, ref cmdKBN_SEL_S)) {
					return rec;
				}
			}

			// The full record is parsed into the static info only after the freshness check
			// passes. It is replaced on every such call.
			info = new JV_O1();
			info.SetData(config.Encode);

			int i = 0;
			// Bulkパス（通常更新で、セットアップ・通常モードのみ）
			if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert()) {
				// Normal updates with bulk enabled are buffered only in setup or normal status
				// mode. Any other status falls through to the delete-then-insert path below. No
				// rows are deleted before buffering here.
				if (ECoreStatus.Mode == EnumMode.MODE_SETUP || ECoreStatus.Mode == EnumMode.MODE_NORMAL) {
					if (info.childInfo1 != null) {
						for (i = 0; i < info.childInfo1.Length; i++) {
							// The parameters are cleared and _fillIdx reset for every row,
							// whatever UsePrepare says, so the insert command holds only this
							// row's values when AddRow reads it.
							cmdC01_INS_N.Parameters.Clear();
							_fillIdx = 0;
							SetInfoChild1(ref cmdC01_INS_N, ref info.childInfo1[i]);
							bulkC01_N.AddRow(cmdC01_INS_N);
							// This counts one per buffered row, not per row actually written to
							// the database.
							rec.addChild(1);
						}
					}
					if (info.childInfo2 != null) {
						for (i = 0; i < info.childInfo2.Length; i++) {
							cmdC02_INS_N.Parameters.Clear();
							_fillIdx = 0;
							SetInfoChild2(ref cmdC02_INS_N, ref info.childInfo2[i]);
							bulkC02_N.AddRow(cmdC02_INS_N);
							rec.addChild(1);
						}
					}
					// The header row is buffered only after all child rows of the record.
					cmdP00_INS_N.Parameters.Clear();
					_fillIdx = 0;
					SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
					bulkP00_N.AddRow(cmdP00_INS_N);
					rec.addParent(1);
					return rec;
				}
			}

			// Normal update without the bulk branch: the race's rows are removed from all three N_
			// tables and written again. CheckUpdateNeed has already decided the record is newer,
			// so no per-row existence check is made.
			if (upMode == EnumUpdate.UPDATE_NORML) {
				// インサートしたレコードがたまにかぶるときがあるので事前にデリート
				DeleteChild1ByRace(ref info.parentInfo, ref cmdC01_DELR_N);
				DeleteChild2ByRace(ref info.parentInfo, ref cmdC02_DELR_N);
				DeleteParentByRace(ref info.parentInfo, ref cmdP00_DEL_N);

				if (info.childInfo1 != null) {
					for (i = 0; i < info.childInfo1.Length; i++) {
						// Each insert throws ECoreException ER705 unless exactly one row is
						// affected. An exception here leaves the race's rows already deleted
						// above.
						InsertDBChild1(ref info.childInfo1[i], ref cmdC01_INS_N);
						rec.addChild(1);
					}
				}
				if (info.childInfo2 != null) {
					for (i = 0; i < info.childInfo2.Length; i++) {
						InsertDBChild2(ref info.childInfo2[i], ref cmdC02_INS_N);
						rec.addChild(1);
					}
				}
				// The header is inserted last and counted once, so rec holds the number of child
				// rows plus one parent.
				InsertDBParent(ref info.parentInfo, ref cmdP00_INS_N);
				rec.addParent(1);
				return rec;
			}

			// N系・S系の両方にバルク登録する
			if (config.UseBulkInsert()) {
				// Any mode other than normal, with bulk on: every row goes into both the N_ and S_
				// buffers and is counted twice. Example: 3 TANPUKU rows and 1 WAKU row give
				// (3+1)×2 = 8 child counts and 2 parent counts.
				if (info.childInfo1 != null) {
					for (i = 0; i < info.childInfo1.Length; i++) {
						cmdC01_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild1(ref cmdC01_INS_N, ref info.childInfo1[i]);
						bulkC01_N.AddRow(cmdC01_INS_N);
						rec.addChild(1);

						// The S_ command is filled from the same child element with its own clear
						// and _fillIdx reset, because it is a different command object.
						cmdC01_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild1(ref cmdC01_INS_S, ref info.childInfo1[i]);
						bulkC01_S.AddRow(cmdC01_INS_S);
						rec.addChild(1);
					}
				}
				if (info.childInfo2 != null) {
					for (i = 0; i < info.childInfo2.Length; i++) {
						cmdC02_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild2(ref cmdC02_INS_N, ref info.childInfo2[i]);
						bulkC02_N.AddRow(cmdC02_INS_N);
						rec.addChild(1);

						cmdC02_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild2(ref cmdC02_INS_S, ref info.childInfo2[i]);
						bulkC02_S.AddRow(cmdC02_INS_S);
						rec.addChild(1);
					}
				}
				// Both header rows are buffered after all children, N_ first and then S_.
				cmdP00_INS_N.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
				bulkP00_N.AddRow(cmdP00_INS_N);
				rec.addParent(1);

				cmdP00_INS_S.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_S, ref info.parentInfo);
				bulkP00_S.AddRow(cmdP00_INS_S);
				rec.addParent(1);
				return rec;
			}

			// Per-row path for non-normal modes without bulk: each child row, then the header,
			// decides independently whether to insert, update or skip. The returned counts are
			// added up.
			if (info.childInfo1 != null) {
				for (i = 0; i < info.childInfo1.Length; i++) {
					iRet = AddChild1(ref info.childInfo1[i], upMode);
					rec.addChild(iRet);
				}
			}
			if (info.childInfo2 != null) {
				for (i = 0; i < info.childInfo2.Length; i++) {
					iRet = AddChild2(ref info.childInfo2[i], upMode);
					rec.addChild(iRet);
				}
			}
			// The header is handled after both child loops. As with the children, its count can be
			// 0, 1 or 2 depending on the mode and the existing rows.
			iRet = AddParent(ref info.parentInfo, upMode);
			rec.addParent(iRet);
			return rec;
		}

		/// <summary>
		/// 指定レースの単複オッズデータを削除する（通常更新の事前削除に使用）
		/// </summary>
		private void DeleteChild1ByRace(ref ODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
		{
			// The parameters are cleared on every call, whatever UsePrepare says. Only the
			// race-key entries 1 and 3–6 are set, leaving out MakeDate and MonthDay. The
			// affected-row count is not checked, so a race with no rows deletes nothing and raises
			// no error.
			cmd.Parameters.Clear();
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[6], ref info.RaceNum, 2, ref config);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// 指定レースの枠連オッズデータを削除する（通常更新の事前削除に使用）
		/// </summary>
		private void DeleteChild2ByRace(ref ODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
		{
			// Same as DeleteChild1ByRace but against the WAKU table's parameter definitions, with
			// the same indices.
			cmd.Parameters.Clear();
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[6], ref info.RaceNum, 2, ref config);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// 指定レースのオッズヘッダーデータを削除する（通常更新の事前削除に使用）
		/// </summary>
		private void DeleteParentByRace(ref ODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
		{
			// Reuses the per-key header delete command. Unlike DeleteDBParent, it accepts any
			// affected-row count, so a race missing from the header table does not throw.
			if (config.UsePrepare()) {
				// With prepare on, the parameter collection is kept between calls. Prepare runs
				// only when the collection was empty before this fill, which is the first use of
				// this command object.
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// ODDS_TANPUKUWAKU_HEADテーブルにデータを追加
		/// </summary>
		/// <param name="info">追加対象のデータ</param>
		/// <returns>追加した行数</returns>
		public int AddParent(ref ODDS_TANPUKUWAKU_HEAD info, EnumUpdate upMode)
		{
			EnumIsExist flgExist;
			int iRet = 0;

			// The N_ step runs for normal and quick modes. The non-short-circuit | gives the same
			// result as || here. For any other mode both blocks are skipped and 0 is returned.
			if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK) {
				// テーブルに追加対象のレースが存在するかどうか
				flgExist = CheckExistParent(ref info, ref cmdP00_SEL_N);

				// 追加
				if (flgExist.Equals(EnumIsExist.NOT_EXIST)) {
					// Only NOT_EXIST and EXIST_OLD lead to a write. EXIST_NEW writes nothing and
					// adds nothing to iRet.
					InsertDBParent(ref info, ref cmdP00_INS_N);
					iRet += 1;
				} else if (flgExist.Equals(EnumIsExist.EXIST_OLD)) {
					// 更新
					UpdateDBParent(ref info, ref cmdP00_UPD_N);
					iRet += 1;
				}
			}

			// Quick mode checks the S_ table separately, so the result ranges from 0 to 2.
			// Example: an older N_ row and no S_ row give one update plus one insert, so 2.
			if (upMode == EnumUpdate.UPDATE_QUICK) {
				// テーブルに追加対象のレースが存在するかどうか
				flgExist = CheckExistParent(ref info, ref cmdP00_SEL_S);

				// 追加
				if (flgExist.Equals(EnumIsExist.NOT_EXIST)) {
					InsertDBParent(ref info, ref cmdP00_INS_S);
					iRet += 1;
				} else if (flgExist.Equals(EnumIsExist.EXIST_OLD)) {
					// 更新
					UpdateDBParent(ref info, ref cmdP00_UPD_S);
					iRet += 1;
				}
			}
			return iRet;
		}

		/// <summary>
		/// ODDS_TANPUKUテーブルにデータを追加
		/// </summary>
		/// <param name="info">追加対象のデータ</param>
		/// <returns>追加した行数</returns>
		public int AddChild1(ref ODDS_TANPUKU info, EnumUpdate upMode)
		{
			// Works like AddParent, but per TANPUKU row, with its key including Umaban. The
			// initial NOT_EXIST is always overwritten before it is read.
			EnumIsExist flgExist = EnumIsExist.NOT_EXIST;
			int iRet = 0;

			if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK) {
				// テーブルに追加対象のレースが存在するかどうか
				flgExist = CheckExistChild1(ref info, ref cmdC01_SEL_N);

				// 追加
				if (flgExist.Equals(EnumIsExist.NOT_EXIST)) {
					InsertDBChild1(ref info, ref cmdC01_INS_N);
					iRet += 1;
				} else if (flgExist.Equals(EnumIsExist.EXIST_OLD)) {
					// 更新
					UpdateDBChild1(ref info, ref cmdC01_UPD_N);
					iRet += 1;
				}
			}
			// The S_ check runs only in quick mode and is independent of the N_ result, so the N_
			// and S_ tables can end up in different states.
			if (upMode == EnumUpdate.UPDATE_QUICK) {
				// テーブルに追加対象のレースが存在するかどうか
				flgExist = CheckExistChild1(ref info, ref cmdC01_SEL_S);

				// 追加
				if (flgExist.Equals(EnumIsExist.NOT_EXIST)) {
					InsertDBChild1(ref info, ref cmdC01_INS_S);
					iRet += 1;
				} else if (flgExist.Equals(EnumIsExist.EXIST_OLD)) {
					// 更新
					UpdateDBChild1(ref info, ref cmdC01_UPD_S);
					iRet += 1;
				}
			}
			return iRet;
		}

		/// <summary>
		/// ODDS_WAKUテーブルにデータを追加
		/// </summary>
		/// <param name="info">追加対象のデータ</param>
		/// <returns>追加した行数</returns>
		public int AddChild2(ref ODDS_WAKU info, EnumUpdate upMode)
		{
			// Works like AddChild1 for a WAKU row keyed by Kumi. The N_ and then S_ handling is
			// the same, and so are the 0–2 counts.
			EnumIsExist flgExist = EnumIsExist.NOT_EXIST;
			int iRet = 0;

			if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK) {
				// テーブルに追加対象のレースが存在するかどうか
				flgExist = CheckExistChild2(ref info, ref cmdC02_SEL_N);

				// 追加
				if (flgExist.Equals(EnumIsExist.NOT_EXIST)) {
					InsertDBChild2(ref info, ref cmdC02_INS_N);
					iRet += 1;
				} else if (flgExist.Equals(EnumIsExist.EXIST_OLD)) {
					// 更新
					UpdateDBChild2(ref info, ref cmdC02_UPD_N);
					iRet += 1;
				}
			}

			// This block is the same quick-only S_ step as in AddChild1, against the WAKU tables.
			if (upMode == EnumUpdate.UPDATE_QUICK) {
				// テーブルに追加対象のレースが存在するかどうか
				flgExist = CheckExistChild2(ref info, ref cmdC02_SEL_S);

				// 追加
				if (flgExist.Equals(EnumIsExist.NOT_EXIST)) {
					InsertDBChild2(ref info, ref cmdC02_INS_S);
					iRet += 1;
				} else if (flgExist.Equals(EnumIsExist.EXIST_OLD)) {
					// 更新
					UpdateDBChild2(ref info, ref cmdC02_UPD_S);
					iRet += 1;
				}
			}
			return iRet;
		}

		/// <summary>
		/// 種別コードのレース情報から更新が必要かどうか判定する
		/// </summary>
		/// <param name="info">単複・枠連オッズの区分ヘッダー（KUBUN_HEAD_ODDS）情報</param>
		/// <param name="cmd">実行するコマンド</param>
		/// <returns>更新する場合true,更新しない場合false</returns>
		private bool CheckUpdateNeed(ref KUBUN_HEAD_ODDS info, ref DbCommand cmd)
		{
			String makeDateNow = null;
			String happyoTimeNow = null;
			bool bUpdate = false;

			// The kubun record's race key is bound with the header table's parameter definitions 3
			// and 5–8, the same set SetInfoParentKey uses.
			cmd.Parameters.Clear();
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[8], ref info.RaceNum, 2, ref config);

			// Only the first row is read. If there is no row, the method returns true and the
			// record is written.
			dr = cmd.ExecuteReader();
			if (dr.Read()) {
				// Column 0 is read but its value is not kept. Only columns 1 (stored MakeDate) and
				// 2 (stored HappyoTime) take part in the decision.
				dr[0].ToString();
				makeDateNow = dr[1].ToString();		// 現在レースのデータ作成年月日
				happyoTimeNow = dr[2].ToString();	// 現在レースの発表時刻月日時分
				// MakeDate is compared first and HappyoTime breaks ties. String.Compare is
				// culture-aware and orders equal-length digit strings numerically. Example: equal
				// MakeDate, file "00000200" vs stored "00000150" gives a result above 0, so true;
				// identical times give false, so a resent identical record is skipped.
				if (String.Compare(info.MakeDate, makeDateNow) > 0) {
					// ファイル内の日付が、現在テーブルの日付より大きいので更新
					bUpdate = true;
				} else if (info.MakeDate == makeDateNow) {
					// ファイル内の日付と現在データベースの日付が同じ場合、
					// ファイル内の時刻が、現在データベースにある時刻より大きいなら更新。
					if (String.Compare(info.HappyoTime, happyoTimeNow) > 0) {
						bUpdate = true;
					} else {
						bUpdate = false;
					}
				} else {
					// 更新不要
					bUpdate = false;
				}
			} else {
				// データがなければ更新
				bUpdate = true;
			}
			// The reader is closed before the boolean is returned, but the static dr still refers
			// to it until Dispose.
			dr.Close();
			return bUpdate;
		}

		/// <summary>
		///  ODDS_TANPUKUWAKU_HEADテーブルに対象レースが存在するかどうかチェックする。
		/// </summary>
		/// <param name="info">対象レース情報</param>
		/// <returns>EnumIsExist</returns>
		/// <remarks>
		/// ■Parameters
		/// param[0]  ※Integer /* idYear       */;
		/// param[1]  ※String  /* idJyoCD       */;
		/// param[2]  ※Integer /* idKaiji      */;
		/// param[3]  ※Integer /* idNichiji     */;
		/// param[4]  ※Integer /* idRaceNum     */;
		/// ■Temporary Values
		/// val[0]=String /* MakeDate    */;
		/// ■戻り値
		/// NOT_EXIST = DBに対象のレースが存在しない。
		/// EXIST_OLD = DBのデータがファイルと同じか古い。
		/// EXIST_NEW = DBのデータがファイルより新しい。
		/// </remarks>
		private EnumIsExist CheckExistParent(ref ODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
		{
			// NOT_EXIST is the default, which the null or DBNull branch below also returns.
			EnumIsExist flgRet = EnumIsExist.NOT_EXIST;
			String defMakeDate = null;
			Object objRead = null;

			// The header is looked up by race key only (Year, JyoCD, Kaiji, Nichiji, RaceNum),
			// using the same prepare-or-clear scheme as the write methods.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}

			// ExecuteScalar yields null when no row matches and DBNull.Value when the selected
			// column is NULL. Both count as NOT_EXIST, so either case leads to an insert.
			objRead = cmd.ExecuteScalar();
			if (System.DBNull.Value.Equals(objRead) | objRead == null) {
				flgRet = EnumIsExist.NOT_EXIST;
			} else {				
				defMakeDate = Convert.ToString(objRead);
				// Because the test is >=, an equal MakeDate gives EXIST_OLD and the row is
				// rewritten. Example: file "00000002" vs stored "00000002" compares to 0, so
				// EXIST_OLD. Only a stored date later than the file's gives EXIST_NEW.
				if (String.Compare(info.MakeDate, defMakeDate) >= 0) {
					// ファイルの日付のほうが新しい場合
					flgRet = EnumIsExist.EXIST_OLD;
				} else {
					flgRet = EnumIsExist.EXIST_NEW;
				}
			}
			return flgRet;
		}

		/// <summary>
		///  ODDS_TANPUKUテーブルに対象レースが存在するかどうかチェックする。
		/// </summary>
		/// <param name="info">対象レース情報</param>
		/// <returns>EnumIsExist</returns>
		/// <remarks>
		/// ■Parameters
		/// param[0]  ※Integer /* idYear       */;
		/// param[1]  ※String  /* idJyoCD       */;
		/// param[2]  ※Integer /* idKaiji      */;
		/// param[3]  ※Integer /* idNichiji     */;
		/// param[4]  ※Integer /* idRaceNum     */;
		/// param[5]  ※String  /* Umaban     */;
		/// ■Temporary Values
		/// val[0]=String /* MakeDate    */;
		/// ■戻り値
		/// NOT_EXIST = DBに対象のレースが存在しない。
		/// EXIST_OLD = DBのデータがファイルと同じか古い。
		/// EXIST_NEW = DBのデータがファイルより新しい。
		/// </remarks>
		private EnumIsExist CheckExistChild1(ref ODDS_TANPUKU info, ref DbCommand cmd)
		{
			// Same logic as CheckExistParent, but the key adds Umaban, so existence and the date
			// comparison are decided per TANPUKU row.
			EnumIsExist flgRet = EnumIsExist.NOT_EXIST;
			String defMakeDate = null;
			Object objRead = null;

			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey1(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey1(ref cmd, ref info);
			}

			objRead = cmd.ExecuteScalar();
			if (System.DBNull.Value.Equals(objRead) | objRead == null) {
				flgRet = EnumIsExist.NOT_EXIST;
			} else {
				defMakeDate = Convert.ToString(objRead);
				if (String.Compare(info.MakeDate, defMakeDate) >= 0) {
					// ファイルの日付のほうが新しい場合
					flgRet = EnumIsExist.EXIST_OLD;
				} else {
					flgRet = EnumIsExist.EXIST_NEW;
				}
			}

			return flgRet;
		}

		/// <summary>
		///  ODDS_WAKUテーブルに対象レースが存在するかどうかチェックする。
		/// </summary>
		/// <param name="info">対象レース情報</param>
		/// <returns>EnumIsExist</returns>
		/// <remarks>
		/// ■Parameters
		/// param[0]  ※Integer /* idYear       */;
		/// param[1]  ※String  /* idJyoCD       */;
		/// param[2]  ※Integer /* idKaiji      */;
		/// param[3]  ※Integer /* idNichiji     */;
		/// param[4]  ※Integer /* idRaceNum     */;
		/// param[5]  ※String  /* Kumi     */;
		/// ■Temporary Values
		/// val[0]=String /* MakeDate    */;
		/// ■戻り値
		/// NOT_EXIST = DBに対象のレースが存在しない。
		/// EXIST_OLD = DBのデータがファイルと同じか古い。
		/// EXIST_NEW = DBのデータがファイルより新しい。
		/// </remarks>
		private EnumIsExist CheckExistChild2(ref ODDS_WAKU info, ref DbCommand cmd)
		{
			// Same logic as CheckExistChild1, with Kumi in place of Umaban as the last key field.
			EnumIsExist flgRet = EnumIsExist.NOT_EXIST;
			String defMakeDate = null;
			Object objRead = null;

			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey2(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey2(ref cmd, ref info);
			}

			objRead = cmd.ExecuteScalar();
			if (System.DBNull.Value.Equals(objRead) | objRead == null) {
				flgRet = EnumIsExist.NOT_EXIST;
			} else {
				defMakeDate = Convert.ToString(objRead);
				if (String.Compare(info.MakeDate, defMakeDate) >= 0) {
					// ファイルの日付のほうが新しい場合
					flgRet = EnumIsExist.EXIST_OLD;
				} else {
					flgRet = EnumIsExist.EXIST_NEW;
				}
			}

			return flgRet;
		}

		/// <summary>
		/// ODDS_TANPUKUWAKU_HEADテーブルにデータをインサートする。
		/// </summary>
		/// <param name="info">インサートするデータ</param>
		/// <remarks>
		/// 追加対象のレースがテーブルに存在しないときのみ正常終了する。
		/// ■Parameters
		/// Paramter詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void InsertDBParent(ref ODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
		{			
			// Fills every header field, not only the key. Throws ECoreException ER705 unless
			// ExecuteNonQuery reports exactly one affected row.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_TANPUKUWAKU_HEADデータのInsertに失敗しました。", EnumError.ER705);
			}
		}

		/// <summary>
		/// ODDS_TANPUKUテーブルにデータをインサートする。
		/// </summary>
		/// <param name="info">インサートするデータ</param>
		/// <remarks>
		/// 追加対象のレースがテーブルに存在しないときのみ正常終了する。
		/// ■Parameters
		/// Paramter詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void InsertDBChild1(ref ODDS_TANPUKU info, ref DbCommand cmd)
		{			
			// Insert for one TANPUKU row, using the same prepare handling and the same ER705
			// exactly-one-row rule as InsertDBParent.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild1(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild1(ref cmd, ref info);
			}
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_TANPUKUデータのInsertに失敗しました。", EnumError.ER705);
			}
		}

		/// <summary>
		/// ODDS_WAKUテーブルにデータをインサートする。
		/// </summary>
		/// <param name="info">インサートするデータ</param>
		/// <remarks>
		/// 追加対象のレースがテーブルに存在しないときのみ正常終了する。
		/// ■Parameters
		/// Paramter詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void InsertDBChild2(ref ODDS_WAKU info, ref DbCommand cmd)
		{
			// Insert for one WAKU row, with the same exactly-one-row rule.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild2(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild2(ref cmd, ref info);
			}
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_WAKUデータのInsertに失敗しました。", EnumError.ER705);
			}
		}

		/// <summary>
		/// ODDS_TANPUKUWAKU_HEADテーブルのデータを削除する。
		/// </summary>
		/// <param name="info">削除するデータ</param>
		/// <remarks>
		/// ■Parameters
		/// 詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void DeleteDBParent(ref ODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
		{
			// Binds only the key fields. Throws ER706 unless exactly one row is deleted, so
			// deleting an absent or duplicated key fails.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_TANPUKUWAKU_HEADデータの削除に失敗しました。", EnumError.ER706);
			}
		}

		/// <summary>
		/// ODDS_TANPUKUテーブルのデータを削除する。
		/// </summary>
		/// <param name="info">削除するデータ</param>
		/// <remarks>
		/// ■Parameters
		/// 詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void DeleteDBChild1(ref ODDS_TANPUKU info, ref DbCommand cmd)
		{
			// Single-row TANPUKU delete by the six-field key, under the same exactly-one-row rule.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey1(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey1(ref cmd, ref info);
			}
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_TANPUKUデータの削除に失敗しました。", EnumError.ER706);
			}
		}

		/// <summary>
		/// ODDS_WAKUテーブルのデータを削除する。
		/// </summary>
		/// <param name="info">削除するデータ</param>
		/// <remarks>
		/// ■Parameters
		/// 詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void DeleteDBChild2(ref ODDS_WAKU info, ref DbCommand cmd)
		{
			// Single-row WAKU delete by the six-field key, under the same exactly-one-row rule.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey2(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey2(ref cmd, ref info);
			}
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_WAKUデータの削除に失敗しました。", EnumError.ER706);
			}
		}

		/// <summary>
		/// ODDS_TANPUKUWAKU_HEADテーブルのデータを更新する。
		/// </summary>
		/// <param name="info">更新するデータ（JV_O1）</param>
		/// <remarks>
		/// ■Parameters
		/// Paramter詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void UpdateDBParent(ref ODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
		{
			// Fills all header fields first. Throws ER714 unless exactly one row is updated.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// When IsNotNameParam is set, the key fields are added a second time after all fields.
			// The statement text therefore has to expect the five race-key values after the full
			// field list.
			if (config.IsNotNameParam()) {
				SetInfoParentKey(ref cmd, ref info);
			}
			
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_TANPUKUWAKU_HEADデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}

		/// <summary>
		/// ODDS_TANPUKUテーブルのデータを更新する。
		/// </summary>
		/// <param name="info">更新するデータ（JV_O1）</param>
		/// <remarks>
		/// ■Parameters
		/// Paramter詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void UpdateDBChild1(ref ODDS_TANPUKU info, ref DbCommand cmd)
		{
			// Same pattern as UpdateDBParent for a TANPUKU row. Its trailing key block is six
			// fields long, including Umaban.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild1(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild1(ref cmd, ref info);
			}

			if (config.IsNotNameParam()) {
				SetInfoChildKey1(ref cmd, ref info);
			}
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_TANPUKUデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}

		/// <summary>
		/// ODDS_WAKUテーブルのデータを更新する。
		/// </summary>
		/// <param name="info">更新するデータ（JV_O1）</param>
		/// <remarks>
		///■Parameters
		/// Paramter詳細は、モジュールレベルのSQL参照
		/// </remarks>
		public void UpdateDBChild2(ref ODDS_WAKU info, ref DbCommand cmd)
		{
			// Same pattern for a WAKU row, with a trailing key that ends in Kumi. Throws ER714
			// unless exactly one row changes.
			if (config.UsePrepare()) {
				bool firstCreate = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild2(ref cmd, ref info);
				if (firstCreate) {
					cmd.Prepare();
				}
			} else {
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild2(ref cmd, ref info);
			}
			if (config.IsNotNameParam()) {
				SetInfoChildKey2(ref cmd, ref info);
			}
			if (cmd.ExecuteNonQuery() != 1) {
				throw new ECoreException("ODDS_WAKUデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}

		/// <summary>
		/// 単複・枠連オッズヘッダー（ODDS_TANPUKUWAKU_HEAD）のデータをコマンドのパラメータにセットする。
		/// </summary>
		/// <param name="info">インスタンス</param>
		public void SetInfoParent(
				ref DbCommand cmd,
				ref ODDS_TANPUKUWAKU_HEAD info)
		{
			// Binds all 19 header fields in index order 0–18. Every caller resets _fillIdx before
			// calling, so each fill starts the same way.
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[0], ref info.RecordSpec, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[1], ref info.DataKubun, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[2], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[4], ref info.MonthDay, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[8], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[9], ref info.HappyoTime, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[10], ref info.TorokuTosu, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[11], ref info.SyussoTosu, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[12], ref info.TansyoFlag, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[13], ref info.FukusyoFlag, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[14], ref info.WakurenFlag, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[15], ref info.FukuChakuBaraiKey, 1, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[16], ref info.TotalHyosuTansyo, 11, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[17], ref info.TotalHyosuFukusyo, 11, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[18], ref info.TotalHyosuWakuren, 11, ref config);
		}

		public void SetInfoParentKey(
				ref DbCommand cmd,
				ref ODDS_TANPUKUWAKU_HEAD info)
		{
			// The key is indices 3 and 5–8. MonthDay (index 4) and MakeDate are not part of it.
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[3], ref info.Year, 4, ref config);	// 年
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[5], ref info.JyoCD, 2, ref config);	// 場コード
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[6], ref info.Kaiji, 2, ref config);	// 回次
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[7], ref info.Nichiji, 2, ref config);// 日次
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKUWAKU_HEAD[8], ref info.RaceNum, 2, ref config);// レース番号
		}

		/// <summary>
		/// 単複オッズ（ODDS_TANPUKU）のデータをコマンドのパラメータにセットする。
		/// </summary>
		/// <param name="info">インスタンス</param>
		public void SetInfoChild1(
				ref DbCommand cmd,
				ref ODDS_TANPUKU info)
		{
			// Binds all 13 TANPUKU fields, indices 0–12. Bulk rows and single inserts fill the
			// command the same way.
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[0], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[2], ref info.MonthDay, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[6], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[7], ref info.Umaban, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[8], ref info.TanOdds, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[9], ref info.TanNinki, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[10], ref info.FukuOddsLow, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[11], ref info.FukuOddsHigh, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[12], ref info.FukuNinki, 2, ref config);
		}

		/// <summary>
		/// 枠連オッズ（ODDS_WAKU）のデータをコマンドのパラメータにセットする。
		/// </summary>
		/// <param name="info">インスタンス</param>
		public void SetInfoChild2(
				ref DbCommand cmd,
				ref ODDS_WAKU info)
		{
			// Binds all 10 WAKU fields, indices 0–9.
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[0], ref info.MakeDate, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[2], ref info.MonthDay, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[6], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[7], ref info.Kumi, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[8], ref info.Odds, 5, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[9], ref info.Ninki, 2, ref config);
		}

		/// <summary>
		/// 単複オッズ（ODDS_TANPUKU）のキー項目をコマンドのパラメータにセットする。
		/// </summary>
		/// <param name="info">インスタンス</param>
		public void SetInfoChildKey1(
				ref DbCommand cmd,
				ref ODDS_TANPUKU info)
		{
			// The key is the race key (indices 1 and 3–6) plus Umaban at 7. MakeDate (0) and
			// MonthDay (2) are left out.
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[6], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_TANPUKU[7], ref info.Umaban, 2, ref config);
		}

		/// <summary>
		/// 枠連オッズ（ODDS_WAKU）のキー項目をコマンドのパラメータにセットする。
		/// </summary>
		/// <param name="info">インスタンス</param>
		public void SetInfoChildKey2(
				ref DbCommand cmd,
				ref ODDS_WAKU info)
		{
			// The key is the race key plus Kumi at 7, the same index layout as the TANPUKU key.
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[1], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[3], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[4], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[5], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[6], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamODDS_WAKU[7], ref info.Kumi, 2, ref config);
		}

		/// <summary>
		/// Close and Dispose do the same thing.
		/// </summary>
		public override void Close()
		{
			Dispose();
		}

		/// <summary>
		/// すべての静的変数を初期化する、あるいは終了処理にて呼び出す。
		/// </summary>
		public override void Dispose()
		{
			// Clears the static references. Because they are shared, this affects every instance,
			// and Add cannot run again until a new constructor call rebuilds them.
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
			if (cmdC02_DEL_N != null) {
				cmdC02_DEL_N = null;
			}
			if (cmdC02_DEL_S != null) {
				cmdC02_DEL_S = null;
			}
			if (cmdC02_INS_N != null) {
				cmdC02_INS_N = null;
			}
			if (cmdC02_INS_S != null) {
				cmdC02_INS_S = null;
			}
			if (cmdC02_SEL_N != null) {
				cmdC02_SEL_N = null;
			}
			if (cmdC02_SEL_S != null) {
				cmdC02_SEL_S = null;
			}
			if (cmdKBN_SEL_N != null) {
				cmdKBN_SEL_N = null;
			}
			if (cmdKBN_SEL_S != null) {
				cmdKBN_SEL_S = null;
			}
			if (cmdC01_DELR_N != null) {
				cmdC01_DELR_N = null;
			}
			if (cmdC02_DELR_N != null) {
				cmdC02_DELR_N = null;
			}
		}
		#endregion
	}
}
