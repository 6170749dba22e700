/*
 * Imports one JV_H1 record into the database: a parent HYOSU row plus five child arrays
 * (HYOSU_TANPUKU, HYOSU_WAKU, HYOSU_UMARENWIDE, HYOSU_UMATAN, HYOSU_SANREN), each held in an N_
 * table set and an S_ table set. The constructor creates every command on one shared connection
 * and, when bulk insert is on, wraps the insert commands in ECoreBulkUpsert buffers. Add first
 * asks CheckUpdateNeed whether the record is newer than what the kubun query reports for its key.
 * It then either queues rows in the bulk buffers, or checks each row's existence and MakeDate and
 * inserts, updates or skips it. All state is in static fields, so every instance shares one
 * connection, config and command set.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;                //SQLServerに接続するのに必要
using System.Data.OleDb;                    //OLEDBに接続するのに必要
using System.Data.Odbc;                     //ODBCのSQL命令クラスを使うのに必要
using System.Data.SQLite;                   //SQLite用SQL命令クラスを使うのに必要
using Oracle.ManagedDataAccess.Client;      //Orasql用
using Npgsql;

using ECore.Code;
using ECore.Struct;
using ECore.Util;

namespace ECore.Sql
{
	/// <summary>
	/// Importer for the JV_H1 record type, built on ECoreImportBase, whose bulkBuffers list and
	/// _fillIdx counter it uses. Each Add call builds a fresh JV_H1 through SetData and writes it;
	/// Close and Dispose only drop the shared references.
	/// </summary>
	internal class ECoreImportH1 : ECoreImportBase
	{
		/// <summary>
		/// The record of the current Add call, replaced at every call; being static, the last
		/// record stays reachable from every instance until the next Add.
		/// </summary>
		private static JV_H1    info;

		/// <summary>
		/// Connection passed in by the constructor; every command below is created from it, so all
		/// reads and writes of an import go over this one connection. The caller keeps ownership,
		/// and Dispose only drops this reference.
		/// </summary>
		private static System.Data.Common.DbConnection    con;
		/// <summary>
		/// Settings used throughout. UseBulkInsert picks bulk or row-by-row writes, UsePrepare
		/// picks prepare-once reuse, and IsNotNameParam decides whether UPDATE gets its key
		/// parameters appended. It also supplies the Encode value passed to SetData.
		/// </summary>
		private static ECoreConfig  config;
		/// <summary>
		/// Reader used only by CheckUpdateNeed, which closes it before returning so that later
		/// commands can run on the connection.
		/// </summary>
		private static System.Data.Common.DbDataReader     dr;
		/// <summary>
		/// Kubun queries that tell CheckUpdateNeed what is stored for the key Year, JyoCD, Kaiji,
		/// Nichiji and RaceNum. The _N query gates UPDATE_NORML, and the _S query gates every other
		/// mode.
		/// </summary>
		private static System.Data.Common.DbCommand        cmdKBN_SEL_N;
		private static System.Data.Common.DbCommand        cmdKBN_SEL_S;
		/// <summary>
		/// P00 commands act on the parent table: the _N set runs the N_HYOSU statements and the _S
		/// set the S_HYOSU statements. SEL returns one value that CheckExistParent compares with
		/// the incoming MakeDate, INS and UPD write a whole row, and DEL removes one row by key.
		/// </summary>
		private static System.Data.Common.DbCommand        cmdP00_SEL_N;
		private static System.Data.Common.DbCommand        cmdP00_INS_N;
		private static System.Data.Common.DbCommand        cmdP00_DEL_N;
		/// <summary>
		/// UPD commands are used only by the row-by-row path, for rows that CheckExist* reports as
		/// EXIST_OLD.
		/// </summary>
		private static System.Data.Common.DbCommand        cmdP00_UPD_N;
		private static System.Data.Common.DbCommand        cmdP00_SEL_S;
		private static System.Data.Common.DbCommand        cmdP00_INS_S;
		private static System.Data.Common.DbCommand        cmdP00_DEL_S;
		private static System.Data.Common.DbCommand        cmdP00_UPD_S;
		/// <summary>
		/// C01 to C05 follow the same SEL/INS/DEL/UPD and _N/_S pattern for HYOSU_TANPUKU,
		/// HYOSU_WAKU, HYOSU_UMARENWIDE, HYOSU_UMATAN and HYOSU_SANREN, in that order. The number
		/// matches childInfo1 to childInfo5 and SetInfoChild1 to SetInfoChild5.
		/// </summary>
		private static System.Data.Common.DbCommand        cmdC01_SEL_N;
		private static System.Data.Common.DbCommand        cmdC01_INS_N;
		private static System.Data.Common.DbCommand        cmdC01_DEL_N;
		private static System.Data.Common.DbCommand        cmdC01_UPD_N;
		private static System.Data.Common.DbCommand        cmdC01_SEL_S;
		private static System.Data.Common.DbCommand        cmdC01_INS_S;
		private static System.Data.Common.DbCommand        cmdC01_DEL_S;
		private static System.Data.Common.DbCommand        cmdC01_UPD_S;
		private static System.Data.Common.DbCommand        cmdC02_SEL_N;
		private static System.Data.Common.DbCommand        cmdC02_INS_N;
		private static System.Data.Common.DbCommand        cmdC02_DEL_N;
		private static System.Data.Common.DbCommand        cmdC02_UPD_N;
		private static System.Data.Common.DbCommand        cmdC02_SEL_S;
		private static System.Data.Common.DbCommand        cmdC02_INS_S;
		private static System.Data.Common.DbCommand        cmdC02_DEL_S;
		private static System.Data.Common.DbCommand        cmdC02_UPD_S;
		private static System.Data.Common.DbCommand        cmdC03_SEL_N;
		private static System.Data.Common.DbCommand        cmdC03_INS_N;
		private static System.Data.Common.DbCommand        cmdC03_DEL_N;
		private static System.Data.Common.DbCommand        cmdC03_UPD_N;
		private static System.Data.Common.DbCommand        cmdC03_SEL_S;
		private static System.Data.Common.DbCommand        cmdC03_INS_S;
		private static System.Data.Common.DbCommand        cmdC03_DEL_S;
		private static System.Data.Common.DbCommand        cmdC03_UPD_S;
		private static System.Data.Common.DbCommand        cmdC04_SEL_N;
		private static System.Data.Common.DbCommand        cmdC04_INS_N;
		private static System.Data.Common.DbCommand        cmdC04_DEL_N;
		private static System.Data.Common.DbCommand        cmdC04_UPD_N;
		private static System.Data.Common.DbCommand        cmdC04_SEL_S;
		private static System.Data.Common.DbCommand        cmdC04_INS_S;
		private static System.Data.Common.DbCommand        cmdC04_DEL_S;
		private static System.Data.Common.DbCommand        cmdC04_UPD_S;
		private static System.Data.Common.DbCommand        cmdC05_SEL_N;
		private static System.Data.Common.DbCommand        cmdC05_INS_N;
		private static System.Data.Common.DbCommand        cmdC05_DEL_N;
		private static System.Data.Common.DbCommand        cmdC05_UPD_N;
		private static System.Data.Common.DbCommand        cmdC05_SEL_S;
		private static System.Data.Common.DbCommand        cmdC05_INS_S;
		private static System.Data.Common.DbCommand        cmdC05_DEL_S;
		private static System.Data.Common.DbCommand        cmdC05_UPD_S;
		/// <summary>
		/// Bulk buffers, one per insert command. They are created only when UseBulkInsert is true
		/// at construction and stay null otherwise, so Add touches them only under the same check.
		/// </summary>
		private static ECore.Ado.ECoreBulkUpsert bulkP00_N, bulkC01_N, bulkC02_N, bulkC03_N, bulkC04_N, bulkC05_N;
		/// <summary>
		/// The _S buffers are filled only by the second bulk path in Add, the one that writes both
		/// table sets for every row.
		/// </summary>
		private static ECore.Ado.ECoreBulkUpsert bulkP00_S, bulkC01_S, bulkC02_S, bulkC03_S, bulkC04_S, bulkC05_S;
		//========================================================================================
		//=== Method
		//========================================================================================
		//--- コンストラクタ -------------------------------------------------
		public ECoreImportH1( ref System.Data.Common.DbConnection cn, ref ECore.Util.ECoreConfig eConfig )
		{
			// These are static fields, so constructing a second instance rebinds every existing
			// instance to the new connection and config.
			config      = eConfig;
			con         = cn;
			// Commands are only created and given their SQL here; nothing runs against the
			// database until Add.
			cmdKBN_SEL_N      = con.CreateCommand();
			cmdKBN_SEL_S      = con.CreateCommand();
			cmdP00_SEL_N      = con.CreateCommand();
			cmdP00_INS_N      = con.CreateCommand();
			cmdP00_DEL_N      = con.CreateCommand();
			cmdP00_UPD_N      = con.CreateCommand();
			cmdP00_SEL_S      = con.CreateCommand();
			cmdP00_INS_S      = con.CreateCommand();
			cmdP00_DEL_S      = con.CreateCommand();
			cmdP00_UPD_S      = con.CreateCommand();
			cmdC01_SEL_N      = con.CreateCommand();
			cmdC01_INS_N      = con.CreateCommand();
			cmdC01_DEL_N      = con.CreateCommand();
			cmdC01_UPD_N      = con.CreateCommand();
			cmdC01_SEL_S      = con.CreateCommand();
			cmdC01_INS_S      = con.CreateCommand();
			cmdC01_DEL_S      = con.CreateCommand();
			cmdC01_UPD_S      = con.CreateCommand();
			cmdC02_SEL_N      = con.CreateCommand();
			cmdC02_INS_N      = con.CreateCommand();
			cmdC02_DEL_N      = con.CreateCommand();
			cmdC02_UPD_N      = con.CreateCommand();
			cmdC02_SEL_S      = con.CreateCommand();
			cmdC02_INS_S      = con.CreateCommand();
			cmdC02_DEL_S      = con.CreateCommand();
			cmdC02_UPD_S      = con.CreateCommand();
			cmdC03_SEL_N      = con.CreateCommand();
			cmdC03_INS_N      = con.CreateCommand();
			cmdC03_DEL_N      = con.CreateCommand();
			cmdC03_UPD_N      = con.CreateCommand();
			cmdC03_SEL_S      = con.CreateCommand();
			cmdC03_INS_S      = con.CreateCommand();
			cmdC03_DEL_S      = con.CreateCommand();
			cmdC03_UPD_S      = con.CreateCommand();
			cmdC04_SEL_N      = con.CreateCommand();
			cmdC04_INS_N      = con.CreateCommand();
			cmdC04_DEL_N      = con.CreateCommand();
			cmdC04_UPD_N      = con.CreateCommand();
			cmdC04_SEL_S      = con.CreateCommand();
			cmdC04_INS_S      = con.CreateCommand();
			cmdC04_DEL_S      = con.CreateCommand();
			cmdC04_UPD_S      = con.CreateCommand();
			cmdC05_SEL_N      = con.CreateCommand();
			cmdC05_INS_N      = con.CreateCommand();
			cmdC05_DEL_N      = con.CreateCommand();
			cmdC05_UPD_N      = con.CreateCommand();
			cmdC05_SEL_S      = con.CreateCommand();
			cmdC05_INS_S      = con.CreateCommand();
			cmdC05_DEL_S      = con.CreateCommand();
			cmdC05_UPD_S      = con.CreateCommand();

			//SQL命令の登録
			cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunHyoSql( "N_HYOSU", ref config );
			// The two kubun queries are the only SQL built at run time, from a table name and the
			// config. CheckUpdateNeed compares column 0 of their result with DataKubun and column
			// 1 with MakeDate.
			cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunHyoSql( "S_HYOSU", ref config );
			// The other statements are fixed texts from ECoreSql. Their placeholders line up with
			// the ParamHYOSU* arrays that the SetInfo* methods fill, because the same command
			// objects carry both.
			cmdP00_SEL_N.CommandText = ECoreSql.SelectN_HYOSU ;
			cmdP00_INS_N.CommandText = ECoreSql.InsertN_HYOSU ;
			cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU ;
			cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU ;
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_HYOSU ;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_HYOSU ;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU ;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU ;
			cmdC01_SEL_N.CommandText = ECoreSql.SelectN_HYOSU_TANPUKU ;
			cmdC01_INS_N.CommandText = ECoreSql.InsertN_HYOSU_TANPUKU ;
			cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU_TANPUKU ;
			cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU_TANPUKU ;
			cmdC01_SEL_S.CommandText = ECoreSql.SelectS_HYOSU_TANPUKU ;
			cmdC01_INS_S.CommandText = ECoreSql.InsertS_HYOSU_TANPUKU ;
			cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU_TANPUKU ;
			cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU_TANPUKU ;
			cmdC02_SEL_N.CommandText = ECoreSql.SelectN_HYOSU_WAKU    ;
			cmdC02_INS_N.CommandText = ECoreSql.InsertN_HYOSU_WAKU    ;
			cmdC02_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU_WAKU    ;
			cmdC02_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU_WAKU    ;
			cmdC02_SEL_S.CommandText = ECoreSql.SelectS_HYOSU_WAKU    ;
			cmdC02_INS_S.CommandText = ECoreSql.InsertS_HYOSU_WAKU    ;
			cmdC02_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU_WAKU    ;
			cmdC02_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU_WAKU    ;
			cmdC03_SEL_N.CommandText = ECoreSql.SelectN_HYOSU_UMARENWIDE ;
			cmdC03_INS_N.CommandText = ECoreSql.InsertN_HYOSU_UMARENWIDE ;
			cmdC03_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU_UMARENWIDE ;
			cmdC03_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU_UMARENWIDE ;
			cmdC03_SEL_S.CommandText = ECoreSql.SelectS_HYOSU_UMARENWIDE ;
			cmdC03_INS_S.CommandText = ECoreSql.InsertS_HYOSU_UMARENWIDE ;
			cmdC03_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU_UMARENWIDE ;
			cmdC03_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU_UMARENWIDE ;
			cmdC04_SEL_N.CommandText = ECoreSql.SelectN_HYOSU_UMATAN    ;
			cmdC04_INS_N.CommandText = ECoreSql.InsertN_HYOSU_UMATAN    ;
			cmdC04_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU_UMATAN    ;
			cmdC04_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU_UMATAN    ;
			cmdC04_SEL_S.CommandText = ECoreSql.SelectS_HYOSU_UMATAN    ;
			cmdC04_INS_S.CommandText = ECoreSql.InsertS_HYOSU_UMATAN    ;
			cmdC04_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU_UMATAN    ;
			cmdC04_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU_UMATAN    ;
			cmdC05_SEL_N.CommandText = ECoreSql.SelectN_HYOSU_SANREN    ;
			cmdC05_INS_N.CommandText = ECoreSql.InsertN_HYOSU_SANREN    ;
			cmdC05_DEL_N.CommandText = ECoreSql.DeleteN_HYOSU_SANREN    ;
			cmdC05_UPD_N.CommandText = ECoreSql.UpdateN_HYOSU_SANREN    ;
			cmdC05_SEL_S.CommandText = ECoreSql.SelectS_HYOSU_SANREN    ;
			cmdC05_INS_S.CommandText = ECoreSql.InsertS_HYOSU_SANREN    ;
			cmdC05_DEL_S.CommandText = ECoreSql.DeleteS_HYOSU_SANREN    ;
			cmdC05_UPD_S.CommandText = ECoreSql.UpdateS_HYOSU_SANREN    ;

            // UseBulkInsert has to give the same answer here and in Add, because Add reaches these
            // buffers only under that check and they stay null when this block is skipped.
            if (config.UseBulkInsert())
            {
                // Each buffer takes the connection, the config, the insert statement of its table
                // and the value 1000. Add later hands it the filled insert command through AddRow.
                bulkP00_N = new Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                bulkC02_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC02_INS_N.CommandText, 1000);
                bulkC03_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC03_INS_N.CommandText, 1000);
                bulkC04_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC04_INS_N.CommandText, 1000);
                bulkC05_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC05_INS_N.CommandText, 1000);
                
                // The S buffers are built from the S insert statements, one for each table in the
                // same order as the N buffers.
                bulkP00_S = new Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_S.CommandText, 1000);
                bulkC01_S = new Ado.ECoreBulkUpsert(con, ref config, cmdC01_INS_S.CommandText, 1000);
                bulkC02_S = new Ado.ECoreBulkUpsert(con, ref config, cmdC02_INS_S.CommandText, 1000);
                bulkC03_S = new Ado.ECoreBulkUpsert(con, ref config, cmdC03_INS_S.CommandText, 1000);
                bulkC04_S = new Ado.ECoreBulkUpsert(con, ref config, cmdC04_INS_S.CommandText, 1000);
                bulkC05_S = new Ado.ECoreBulkUpsert(con, ref config, cmdC05_INS_S.CommandText, 1000);

                // The buffers are added to base.bulkBuffers, the list held by ECoreImportBase.
                // This class calls nothing on them except AddRow.
                base.bulkBuffers.Add(bulkP00_N);
                base.bulkBuffers.Add(bulkC01_N);
                base.bulkBuffers.Add(bulkC02_N);
                base.bulkBuffers.Add(bulkC03_N);
                base.bulkBuffers.Add(bulkC04_N);
                base.bulkBuffers.Add(bulkC05_N);
                
                base.bulkBuffers.Add(bulkP00_S);
                base.bulkBuffers.Add(bulkC01_S);
                base.bulkBuffers.Add(bulkC02_S);
                base.bulkBuffers.Add(bulkC03_S);
                base.bulkBuffers.Add(bulkC04_S);
                base.bulkBuffers.Add(bulkC05_S);
            }
		}
		//--- データの追加 -----------------------------------------
		public override ECore.Struct.UPDATE_RECORD Add( ECore.Code.EnumUpdate upMode )
		{
			// Returns counts of parent and child writes for one record, by one of three paths:
			// bulk into the N buffers only, bulk into both N and S buffers, or row-by-row checks.
			// When CheckUpdateNeed finds nothing newer, the record comes back as init left it.
			ECore.Struct.UPDATE_RECORD updateRec;
			updateRec = new ECore.Struct.UPDATE_RECORD();
			updateRec.init();
			// Holds the per-row write count returned by AddChild1 to AddChild5 and AddParent on
			// the row-by-row path.
			int i = 0;
			KUBUN_HEAD_HYO kbnHead;
			// Only the key fields, MakeDate and DataKubun of this header are read below, in
			// CheckUpdateNeed.
			kbnHead = new KUBUN_HEAD_HYO();
			kbnHead.SetData( config.Encode );
			
			//区分の状態をチェックし、更新が必要ならば次に進む。必要なければreturn。
			//NORMLモードだったらN_HYOSUをチェックする
			if (upMode == EnumUpdate.UPDATE_NORML) 
			{
				// UPDATE_NORML is checked against the N kubun query; if nothing is newer, neither
				// the children nor the parent are touched.
				if( !CheckUpdateNeed( ref kbnHead, ref cmdKBN_SEL_N ) ) return updateRec;
			}
			//それ以外のモードだったらS_HYOSUをチェック
			else
			{
				// Every other mode, UPDATE_QUICK included, is gated by the S kubun query alone;
				// for UPDATE_QUICK the writes that follow still cover both table sets.
				if( !CheckUpdateNeed( ref kbnHead, ref cmdKBN_SEL_S ) ) return updateRec;
			}
			//構造体にデータをセット
			info = new JV_H1();
			info.SetData( config.Encode );

			//go to NORML 版 or QUICK 版
			int idx;
			//Bulk版はNORMLと同じモードのみ対応
			if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert())
			{
				// The N-only bulk path is taken only for UPDATE_NORML with bulk insert during
				// MODE_SETUP or MODE_NORMAL. In any other ECoreStatus.Mode, UPDATE_NORML falls
				// through to the bulk path below, which also fills the _S buffers.
				if (ECoreStatus.Mode == EnumMode.MODE_SETUP || ECoreStatus.Mode == EnumMode.MODE_NORMAL)
				{
					// The bulk paths do no existence check. Every child row is queued through the
					// insert command, and ECoreBulkUpsert alone decides what happens to a key that
					// already exists.
					if (info.childInfo1 != null) {
						for (idx=0; idx<=info.childInfo1.Length-1; idx++)
						{
							// The insert command is cleared and refilled for every row, so AddRow
							// sees only this row's parameters; _fillIdx is set to zero before
							// SetInfoChild1 starts.
							cmdC01_INS_N.Parameters.Clear();
							_fillIdx = 0;
							SetInfoChild1   ( ref cmdC01_INS_N, ref info.childInfo1[idx] );
							bulkC01_N.AddRow(cmdC01_INS_N);
							// Counts one per queued row, so the result reports rows handed to the
							// buffer, not rows changed in the database.
							updateRec.addChild(1);          
						}
					}
					if (info.childInfo2 != null) {
						for (idx=0; idx<=info.childInfo2.Length-1; idx++)
						{
							// HYOSU_WAKU rows go into bulkC02_N with the same clear, reset, fill
							// and AddRow steps.
							cmdC02_INS_N.Parameters.Clear();
							_fillIdx = 0;
							SetInfoChild2   ( ref cmdC02_INS_N, ref info.childInfo2[idx] );
							bulkC02_N.AddRow(cmdC02_INS_N);
							updateRec.addChild(1);
						}
					}
					if (info.childInfo3 != null) {
						for (idx=0; idx<=info.childInfo3.Length-1; idx++)
						{
							cmdC03_INS_N.Parameters.Clear();
							_fillIdx = 0;
							SetInfoChild3   ( ref cmdC03_INS_N, ref info.childInfo3[idx] );
							bulkC03_N.AddRow(cmdC03_INS_N);
							updateRec.addChild(1);
						}
					}
					if (info.childInfo4 != null) {
						for (idx=0; idx<=info.childInfo4.Length-1; idx++)
						{
							cmdC04_INS_N.Parameters.Clear();
							_fillIdx = 0;
							SetInfoChild4   ( ref cmdC04_INS_N, ref info.childInfo4[idx] );
							bulkC04_N.AddRow(cmdC04_INS_N);
							updateRec.addChild(1);
						}
					}
					if (info.childInfo5 != null) {
						for (idx=0; idx<=info.childInfo5.Length-1; idx++)
						{
							cmdC05_INS_N.Parameters.Clear();
							_fillIdx = 0;
							SetInfoChild5   ( ref cmdC05_INS_N, ref info.childInfo5[idx] );
							bulkC05_N.AddRow(cmdC05_INS_N);
							updateRec.addChild(1);
						}
					}

					// The parent row is queued after all five child arrays, the same order the
					// row-by-row path uses.
					cmdP00_INS_N.Parameters.Clear();
					_fillIdx = 0;
					SetInfoParent( ref cmdP00_INS_N, ref info.parentInfo );
					bulkP00_N.AddRow(cmdP00_INS_N);
					// Exactly one parent is counted on this path, whatever the childInfo arrays
					// held.
					updateRec.addParent(1);
					
					// Returning here keeps the code below from writing the same record a second
					// time.
					return updateRec;
				}
			}
			// Reached when bulk insert is on and either the mode is not UPDATE_NORML, or it is
			// UPDATE_NORML but ECoreStatus.Mode is neither MODE_SETUP nor MODE_NORMAL. Each row
			// goes to both the _N and the _S buffer.
			if (config.UseBulkInsert())
			{
				if (info.childInfo1 != null) {
					for (idx=0; idx<=info.childInfo1.Length-1; idx++)
					{
						// Each child is filled twice, once into the _N and once into the _S insert
						// command, with _fillIdx reset before each fill. addChild runs once per
						// buffer, so a childInfo1 of 3 entries adds 6.
						cmdC01_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild1   ( ref cmdC01_INS_N, ref info.childInfo1[idx] );
						bulkC01_N.AddRow(cmdC01_INS_N);
						updateRec.addChild(1);
						// The _S command has its own parameter collection, so it is cleared and
						// filled separately rather than sharing the _N fill.
						cmdC01_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild1   ( ref cmdC01_INS_S, ref info.childInfo1[idx] );
						bulkC01_S.AddRow(cmdC01_INS_S);
						updateRec.addChild(1);
					}
				}
				if (info.childInfo2 != null) {
					for (idx=0; idx<=info.childInfo2.Length-1; idx++)
					{
						cmdC02_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild2   ( ref cmdC02_INS_N, ref info.childInfo2[idx] );
						bulkC02_N.AddRow(cmdC02_INS_N);
						updateRec.addChild(1);
						cmdC02_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild2   ( ref cmdC02_INS_S, ref info.childInfo2[idx] );
						bulkC02_S.AddRow(cmdC02_INS_S);
						updateRec.addChild(1);
					}
				}
				if (info.childInfo3 != null) {
					for (idx=0; idx<=info.childInfo3.Length-1; idx++)
					{
						cmdC03_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild3   ( ref cmdC03_INS_N, ref info.childInfo3[idx] );
						bulkC03_N.AddRow(cmdC03_INS_N);
						updateRec.addChild(1);
						cmdC03_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild3   ( ref cmdC03_INS_S, ref info.childInfo3[idx] );
						bulkC03_S.AddRow(cmdC03_INS_S);
						updateRec.addChild(1);
					}
				}
				if (info.childInfo4 != null) {
					for (idx=0; idx<=info.childInfo4.Length-1; idx++)
					{
						cmdC04_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild4   ( ref cmdC04_INS_N, ref info.childInfo4[idx] );
						bulkC04_N.AddRow(cmdC04_INS_N);
						updateRec.addChild(1);
						cmdC04_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild4   ( ref cmdC04_INS_S, ref info.childInfo4[idx] );
						bulkC04_S.AddRow(cmdC04_INS_S);
						updateRec.addChild(1);
					}
				}
				if (info.childInfo5 != null) {
					for (idx=0; idx<=info.childInfo5.Length-1; idx++)
					{
						cmdC05_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild5   ( ref cmdC05_INS_N, ref info.childInfo5[idx] );
						bulkC05_N.AddRow(cmdC05_INS_N);
						updateRec.addChild(1);
						cmdC05_INS_S.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild5   ( ref cmdC05_INS_S, ref info.childInfo5[idx] );
						bulkC05_S.AddRow(cmdC05_INS_S);
						updateRec.addChild(1);
					}
				}

				// The parent goes to both buffers after all children, adding 2 to the parent
				// count.
				cmdP00_INS_N.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent( ref cmdP00_INS_N, ref info.parentInfo );
				bulkP00_N.AddRow(cmdP00_INS_N);
				updateRec.addParent(1);

				cmdP00_INS_S.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent( ref cmdP00_INS_S, ref info.parentInfo );
				bulkP00_S.AddRow(cmdP00_INS_S);
				updateRec.addParent(1);

				// Ends the bulk path so the row-by-row code below never runs for this record.
				return updateRec;
			}
			// Row-by-row path, used when bulk insert is off. Each row is looked up, then inserted,
			// updated or left alone in the table sets that upMode selects.
			if( info.childInfo1 != null )
			{
				for( int j = 0; j <= info.childInfo1.Length - 1; j++ )
				{
					// AddChild1 returns 0, 1 or 2, one for each table set where the row was
					// inserted or updated. addChild takes it as is, so unchanged rows add 0.
					i = AddChild1( ref info.childInfo1[j], upMode );
					updateRec.addChild(i);
				}
			}
			if( info.childInfo2 != null )
			{
				for( int j = 0; j <= info.childInfo2.Length - 1; j++ )
				{
					// HYOSU_WAKU rows follow the same per-row rule through AddChild2.
					i = AddChild2( ref info.childInfo2[j], upMode );
					updateRec.addChild(i);
				}
			}
			if( info.childInfo3 != null )
			{
				for( int j = 0; j <= info.childInfo3.Length - 1; j++ )
				{
					i = AddChild3( ref info.childInfo3[j], upMode );
					updateRec.addChild(i);
				}
			}
			if( info.childInfo4 != null )
			{
				for( int j = 0; j <= info.childInfo4.Length - 1; j++ )
				{
					i = AddChild4( ref info.childInfo4[j], upMode );

					updateRec.addChild(i);
				}
			}
			if( info.childInfo5 != null )
			{
				for( int j = 0; j <= info.childInfo5.Length - 1; j++ )
				{
					i = AddChild5( ref info.childInfo5[j], upMode );
					updateRec.addChild(i);
				}
			}
			// The parent is handled last, after all children, with the same existence and MakeDate
			// rules.
			i = AddParent( ref info.parentInfo, upMode );
			updateRec.addParent(i);


			// Example: UPDATE_QUICK with two new TANPUKU rows and a parent that is older in both
			// sets returns 4 child writes and 2 parent writes.
			return updateRec;

		}
		//--- 親のデータの追加処理 ---------------------
		public int AddParent( ref HYOSU info, EnumUpdate upMode )
		{
			// Writes one HYOSU row to the N set for UPDATE_NORML and UPDATE_QUICK, and also to the
			// S set for UPDATE_QUICK; any other mode writes nothing and returns 0. In each set the
			// row is inserted when none exists, updated when the stored one is older, and left
			// alone when it is as new or newer.
			EnumIsExist IsExist;
			int i = 0;
			// The single | evaluates both comparisons; with bool operands it gives the same result
			// as ||.
			if( upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK )
			{
				// The same N select command serves every parent; CheckExistParent decides whether
				// to prepare it or clear it.
				IsExist = CheckExistParent( ref info, ref cmdP00_SEL_N );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					// InsertDBParent throws ECoreException unless exactly one row is affected, so
					// reaching i++ means the row was written.
					InsertDBParent( ref info, ref cmdP00_INS_N );
					i++;
				}
				//データは存在するが、データ作成日が最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					// An EXIST_OLD row is rewritten in full through the update command, not
					// deleted and inserted again.
					UpdateDBParent( ref info, ref cmdP00_UPD_N );
					i++;
				}
			}

			// For UPDATE_QUICK the S set is checked on its own. The N result above has no effect
			// here, so the two sets can get different actions for the same row.
			if( upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistParent( ref info, ref cmdP00_SEL_S );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBParent( ref info, ref cmdP00_INS_S );
					i++;
				}
				//データは存在するが、データ作成日が最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBParent( ref info, ref cmdP00_UPD_S );
					i++;
				}
			}
			// Example: UPDATE_QUICK with no N row and an older S row returns 2, and UPDATE_NORML
			// with an equal MakeDate in N returns 0.
			return i;
		}
		//--- 子のデータの追加処理 ---------------------
		public int AddChild1( ref HYOSU_TANPUKU info, EnumUpdate upMode )
		{
			// Same rules as AddParent for one HYOSU_TANPUKU row, keyed by Year, JyoCD, Kaiji,
			// Nichiji, RaceNum and Umaban. The initial NOT_EXIST is overwritten before it is ever
			// read.
			EnumIsExist IsExist = EnumIsExist.NOT_EXIST;
			int i = 0;
			if( upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild1( ref info, ref cmdC01_SEL_N );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild1( ref info, ref cmdC01_INS_N );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild1( ref info, ref cmdC01_UPD_N );
					i++;
				}
			}

			if( upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild1( ref info, ref cmdC01_SEL_S );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild1( ref info, ref cmdC01_INS_S );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild1( ref info, ref cmdC01_UPD_S );
					i++;
				}
			}
			return i;
		}
		public int AddChild2( ref HYOSU_WAKU info, EnumUpdate upMode )
		{
			// Same rules for one HYOSU_WAKU row, keyed by the five parent key fields plus Kumi,
			// which is passed with 2.
			EnumIsExist IsExist = EnumIsExist.NOT_EXIST;
			int i = 0;
			if( upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild2( ref info, ref cmdC02_SEL_N );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild2( ref info, ref cmdC02_INS_N );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild2( ref info, ref cmdC02_UPD_N );
					i++;
				}
			}

			if( upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild2( ref info, ref cmdC02_SEL_S );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild2( ref info, ref cmdC02_INS_S );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild2( ref info, ref cmdC02_UPD_S );
					i++;
				}
			}
			return i;
		}
		public int AddChild3( ref HYOSU_UMARENWIDE info, EnumUpdate upMode )
		{
			// Same rules for one HYOSU_UMARENWIDE row, keyed with a Kumi passed with 4. UmarenHyo
			// and WideHyo sit in the same row, so they are always inserted or updated together.
			EnumIsExist IsExist = EnumIsExist.NOT_EXIST;
			int i = 0;
			if( upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild3( ref info, ref cmdC03_SEL_N );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild3( ref info, ref cmdC03_INS_N );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild3( ref info, ref cmdC03_UPD_N );
					i++;
				}
			}

			if( upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild3( ref info, ref cmdC03_SEL_S );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild3( ref info, ref cmdC03_INS_S );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild3( ref info, ref cmdC03_UPD_S );
					i++;
				}
			}
			return i;
		}
		public int AddChild4( ref HYOSU_UMATAN info, EnumUpdate upMode )
		{
			// Same rules for one HYOSU_UMATAN row, keyed with a Kumi passed with 4.
			EnumIsExist IsExist = EnumIsExist.NOT_EXIST;
			int i = 0;
			if( upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild4( ref info, ref cmdC04_SEL_N );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild4( ref info, ref cmdC04_INS_N );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild4( ref info, ref cmdC04_UPD_N );
					i++;
				}
			}

			if( upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild4( ref info, ref cmdC04_SEL_S );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild4( ref info, ref cmdC04_INS_S );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild4( ref info, ref cmdC04_UPD_S );
					i++;
				}
			}
			return i;
		}
		public int AddChild5( ref HYOSU_SANREN info, EnumUpdate upMode )
		{
			// Same rules for one HYOSU_SANREN row, keyed with a Kumi passed with 6.
			EnumIsExist IsExist = EnumIsExist.NOT_EXIST;
			int i = 0;
			if( upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild5( ref info, ref cmdC05_SEL_N );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild5( ref info, ref cmdC05_INS_N );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild5( ref info, ref cmdC05_UPD_N );
					i++;
				}
			}

			if( upMode == EnumUpdate.UPDATE_QUICK )
			{
				IsExist = CheckExistChild5( ref info, ref cmdC05_SEL_S );
				//データが存在しない場合
				if( IsExist.Equals(EnumIsExist.NOT_EXIST) )
				{
					InsertDBChild5( ref info, ref cmdC05_INS_S );
					i++;
				}
				//データは存在するが、データが最新でない場合
				else if( IsExist.Equals(EnumIsExist.EXIST_OLD) )
				{
					UpdateDBChild5( ref info, ref cmdC05_UPD_S );
					i++;
				}
			}
			return i;
		}
		//--- 区分情報のチェック -------------------------
		private bool CheckUpdateNeed( ref KUBUN_HEAD_HYO info, ref System.Data.Common.DbCommand cmd )
		{

			// Decides whether this record is imported at all, from the kubun query result for its
			// key. No stored row gives true, a newer incoming MakeDate gives true, and an older
			// one gives false. With an equal MakeDate, DataKubun "1" forces true, a DataKubun
			// equal to stored column 0 gives false, and any other value gives true.
			string sNormal = null;
			string sQuick  = null;
			bool needUpd = false;
			// This command is always cleared and refilled; unlike the existence and write
			// commands, it is never prepared.
			cmd.Parameters.Clear();
			//パラメータを登録
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[3],  ref info.Year         , 4 , ref config );       //年
			// The key is Year plus these four fields, taken from ParamHYOSU entries 3, 5, 6, 7 and
			// 8 with the same values that SetInfoParentKey passes.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[5],  ref info.JyoCD        , 2 , ref config );       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[6],  ref info.Kaiji        , 2 , ref config );       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[7],  ref info.Nichiji      , 2 , ref config );       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[8],  ref info.RaceNum      , 2 , ref config );       //Ｒ番号

			// The reader is kept in the static dr field, and only its first row is read.
			dr = cmd.ExecuteReader();
			//レコードが存在する
			if( dr.Read() )
			{
				// Column 0 is compared with DataKubun and column 1 with MakeDate. ToString turns a
				// DBNull into an empty string, and any non-empty MakeDate compares greater than
				// that.
				sNormal = dr[0].ToString();
				sQuick  = dr[1].ToString();
				//作成日が新しい場合
				if( string.Compare( info.MakeDate, sQuick ) > 0 ) 
				{
					// string.Compare orders equal-length digit strings the way their numbers are
					// ordered. Incoming "12345679" against stored "12345678" gives a positive
					// result, so the record is imported.
					needUpd = true;
				}
				//作成日が同じならば
				else if( info.MakeDate == sQuick )
				{
					//状態フラグが 1 場合は更新したいため true
					if( info.DataKubun == "1" )
					{
						// With the same MakeDate, a DataKubun of "1" always imports, whatever
						// column 0 holds.
						needUpd = true;
					}
						//ノーマルフラグと同じならfalse（更新の必要なし）
					else if( info.DataKubun == sNormal )
					{
						// Same MakeDate and the same DataKubun as stored: the record counts as
						// already imported.
						needUpd = false;
					}
						//それ以外の場合は 2 または 3
					else
					{
						// Same MakeDate with a DataKubun that is neither "1" nor the stored value,
						// e.g. incoming "3" with stored "2", imports again.
						needUpd = true;
					}
				}
					//作成日が古い場合
				else
				{
					// An incoming MakeDate older than the stored one never overwrites, whatever
					// its DataKubun.
					needUpd = false;
				}
			}
				//レコードが存在しない場合
			else
			{
				// No kubun row for this key means nothing is stored yet, so the record is
				// imported.
				needUpd = true;
			}
			// The reader is closed before the next command runs on this connection. SqlClient, for
			// one, rejects a new command while a reader is open unless multiple active result sets
			// are enabled.
			dr.Close();
			return needUpd;
		}
		//--- データの存在チェック ---------------------
		private EnumIsExist CheckExistParent( ref HYOSU info, ref System.Data.Common.DbCommand cmd )
		{
			// Maps the parent select result to NOT_EXIST, EXIST_OLD or EXIST_NEW by comparing the
			// stored value with info.MakeDate; AddParent then inserts, updates or skips
			// accordingly.
			EnumIsExist Exist = EnumIsExist.NOT_EXIST;
			string sTemp = null;
			object obj = null;
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// With UsePrepare the parameters are never cleared, so an empty collection marks
				// the first use of this command and is the only time Prepare runs. Later calls go
				// through SetInfoParentKey again with _fillIdx back at zero.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoParentKey( ref cmd, ref info );
				if( isFirstPrepare )
				{
					// Prepare is called only after the first fill, because the statement's
					// parameters have to exist before it can be prepared.
					cmd.Prepare();
				}
			}
			else
			{
				// Without prepare, the collection is emptied so that every call starts from no
				// parameters and _fillIdx at zero.
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey( ref cmd, ref info );
			}
			// ExecuteScalar gives the first column of the first row, or null when the select finds
			// no row.
			obj = cmd.ExecuteScalar();
			// Both null (no row) and DBNull (a row whose value is NULL) count as NOT_EXIST, so the
			// caller inserts.
			if( DBNull.Value.Equals(obj) | obj == null )
			{
				Exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				sTemp = Convert.ToString(obj);
				// An incoming MakeDate greater than the stored value means the stored row is
				// older: "12345679" against "12345678" gives EXIST_OLD and then an update.
				if( string.Compare( info.MakeDate, sTemp ) > 0 ) 
				{
					Exist = EnumIsExist.EXIST_OLD;
				}
				else
				{
					// An equal or newer stored value gives EXIST_NEW, so importing the same record
					// again leaves the row untouched.
					Exist = EnumIsExist.EXIST_NEW;
				}
			}
			return Exist;
		}
		private EnumIsExist CheckExistChild1( ref HYOSU_TANPUKU info, ref System.Data.Common.DbCommand cmd )
		{
			// Same lookup for a HYOSU_TANPUKU row, keyed through SetInfoChildKey1 with Umaban as
			// the last key field; it compares against the child's own MakeDate.
			EnumIsExist Exist = EnumIsExist.NOT_EXIST;
			string sTemp = null;
			object obj = null;
			//パラメータを登録
			if( config.UsePrepare() )
			{
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey1( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey1( ref cmd, ref info );
			}
			obj = cmd.ExecuteScalar();
			if( DBNull.Value.Equals(obj) | obj == null )
			{
				Exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				sTemp = Convert.ToString(obj);
				if( string.Compare( info.MakeDate, sTemp ) > 0 ) 
				{
					Exist = EnumIsExist.EXIST_OLD;
				}
				else
				{
					Exist = EnumIsExist.EXIST_NEW;
				}
			}
			return Exist;
		}
		private EnumIsExist CheckExistChild2( ref HYOSU_WAKU info, ref System.Data.Common.DbCommand cmd )
		{
			// Same lookup for a HYOSU_WAKU row through SetInfoChildKey2.
			EnumIsExist Exist = EnumIsExist.NOT_EXIST;
			string sTemp = null;
			object obj = null;
			//パラメータを登録
			if( config.UsePrepare() )
			{
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey2( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey2( ref cmd, ref info );
			}
			obj = cmd.ExecuteScalar();
			if( DBNull.Value.Equals(obj) | obj == null )
			{
				Exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				sTemp = Convert.ToString(obj);
				if( string.Compare( info.MakeDate, sTemp ) > 0 ) 
				{
					Exist = EnumIsExist.EXIST_OLD;
				}
				else
				{
					Exist = EnumIsExist.EXIST_NEW;
				}
			}
			return Exist;
		}
		private EnumIsExist CheckExistChild3( ref HYOSU_UMARENWIDE info, ref System.Data.Common.DbCommand cmd )
		{
			// Same lookup for a HYOSU_UMARENWIDE row through SetInfoChildKey3.
			EnumIsExist Exist = EnumIsExist.NOT_EXIST;
			string sTemp = null;
			object obj = null;
			//パラメータを登録
			if( config.UsePrepare() )
			{
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey3( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey3( ref cmd, ref info );
			}
			obj = cmd.ExecuteScalar();
			if( DBNull.Value.Equals(obj) | obj == null )
			{
				Exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				sTemp = Convert.ToString(obj);
				if( string.Compare( info.MakeDate, sTemp ) > 0 ) 
				{
					Exist = EnumIsExist.EXIST_OLD;
				}
				else
				{
					Exist = EnumIsExist.EXIST_NEW;
				}
			}
			return Exist;
		}
		private EnumIsExist CheckExistChild4( ref HYOSU_UMATAN info, ref System.Data.Common.DbCommand cmd )
		{
			// Same lookup for a HYOSU_UMATAN row through SetInfoChildKey4.
			EnumIsExist Exist = EnumIsExist.NOT_EXIST;
			string sTemp = null;
			object obj = null;
			//パラメータを登録
			if( config.UsePrepare() )
			{
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey4( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey4( ref cmd, ref info );
			}
			obj = cmd.ExecuteScalar();
			if( DBNull.Value.Equals(obj) | obj == null )
			{
				Exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				sTemp = Convert.ToString(obj);
				if( string.Compare( info.MakeDate, sTemp ) > 0 ) 
				{
					Exist = EnumIsExist.EXIST_OLD;
				}
				else
				{
					Exist = EnumIsExist.EXIST_NEW;
				}
			}
			return Exist;
		}
		private EnumIsExist CheckExistChild5( ref HYOSU_SANREN info, ref System.Data.Common.DbCommand cmd )
		{
			// Same lookup for a HYOSU_SANREN row through SetInfoChildKey5.
			EnumIsExist Exist = EnumIsExist.NOT_EXIST;
			string sTemp = null;
			object obj = null;
			//パラメータを登録
			if( config.UsePrepare() )
			{
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey5( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey5( ref cmd, ref info );
			}

			obj = cmd.ExecuteScalar();
			if( DBNull.Value.Equals(obj) | obj == null )
			{
				Exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				sTemp = Convert.ToString(obj);
				if( string.Compare( info.MakeDate, sTemp ) > 0 ) 
				{
					Exist = EnumIsExist.EXIST_OLD;
				}
				else
				{
					Exist = EnumIsExist.EXIST_NEW;
				}
			}
			return Exist;
		}
		//--- データベースへのInsert処理 ---------------
		public void InsertDBParent( ref HYOSU info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Inserts one parent row with all 77 fields from SetInfoParent. With UsePrepare
				// the command is prepared on its first use and only refilled afterwards; otherwise
				// its parameters are cleared and rebuilt on each call.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoParent( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent( ref cmd, ref info );
			}
			// Anything other than exactly one affected row, zero included, throws ECoreException
			// with ER705, and AddParent does not catch it.
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSUデータのInsertに失敗しました。", EnumError.ER705 );
			}
		}
		public void InsertDBChild1( ref HYOSU_TANPUKU info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Same insert pattern for a HYOSU_TANPUKU row with the 12 fields of SetInfoChild1.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild1( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild1( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_TANPUKUデータのInsertに失敗しました。", EnumError.ER705 );
			}
		}
		public void InsertDBChild2( ref HYOSU_WAKU info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Same insert pattern for a HYOSU_WAKU row with the 10 fields of SetInfoChild2.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild2( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild2( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_WAKUデータのInsertに失敗しました。", EnumError.ER705 );
			}
		}
		public void InsertDBChild3( ref HYOSU_UMARENWIDE info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Same insert pattern for a HYOSU_UMARENWIDE row with the 12 fields of
				// SetInfoChild3.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild3( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild3( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_UMARENWIDEデータのInsertに失敗しました。", EnumError.ER705 );
			}
		}
		public void InsertDBChild4( ref HYOSU_UMATAN info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Same insert pattern for a HYOSU_UMATAN row with the 10 fields of SetInfoChild4.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild4( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild4( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_UMATANデータのInsertに失敗しました。", EnumError.ER705 );
			}
		}
		public void InsertDBChild5( ref HYOSU_SANREN info, ref System.Data.Common.DbCommand cmd )
		{

			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Same insert pattern for a HYOSU_SANREN row with the 10 fields of SetInfoChild5.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild5( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild5( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_SANRENデータのInsertに失敗しました。", EnumError.ER705 );
			}
		}
		//--- データベースの削除 -----------------------
		public void DeleteDBParent( ref HYOSU info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Deletes one parent row by its five key fields, with the same prepare-or-clear
				// rule.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoParentKey( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey( ref cmd, ref info );
			}
			// ER706 is thrown unless exactly one row is removed, so deleting a key that is not
			// stored fails.
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSUデータの削除に失敗しました。", EnumError.ER706 );
			}
		}
		public void DeleteDBChild1( ref HYOSU_TANPUKU info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Deletes one HYOSU_TANPUKU row by the six fields of SetInfoChildKey1, throwing
				// ER706 unless exactly one row goes.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey1( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey1( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_TANPUKUデータの削除に失敗しました。", EnumError.ER706 );
			}
		}
		public void DeleteDBChild2( ref HYOSU_WAKU info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Deletes one HYOSU_WAKU row by the key of SetInfoChildKey2.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey2( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey2( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_WAKUデータの削除に失敗しました。", EnumError.ER706 );
			}
		}
		public void DeleteDBChild3( ref HYOSU_UMARENWIDE info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Deletes one HYOSU_UMARENWIDE row by the key of SetInfoChildKey3.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey3( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey3( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_UMARENWIDEデータの削除に失敗しました。", EnumError.ER706 );
			}
		}
		public void DeleteDBChild4( ref HYOSU_UMATAN info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Deletes one HYOSU_UMATAN row by the key of SetInfoChildKey4.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey4( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey4( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_UMATANデータの削除に失敗しました。", EnumError.ER706 );
			}
		}
		public void DeleteDBChild5( ref HYOSU_SANREN info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Deletes one HYOSU_SANREN row by the key of SetInfoChildKey5.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChildKey5( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey5( ref cmd, ref info );
			}
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_SANRENデータの削除に失敗しました。", EnumError.ER706 );
			}
		}
		//--- データベースへのUpdate処理 ---------------
		public void UpdateDBParent( ref HYOSU info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Rewrites a stored parent row with all 77 fields; AddParent calls it only for
				// EXIST_OLD rows.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoParent( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent( ref cmd, ref info );
			}
			//WHERE用パラメータはCLARE,SET後に更新する
			if( config.IsNotNameParam() ) SetInfoParentKey( ref cmd, ref info ); //配列型フォーマット用
			// When IsNotNameParam is true, the five key fields are added again after all value
			// fields, so that the WHERE placeholders get their own values; with named parameters
			// nothing extra is added. ER714 is thrown unless exactly one row changes.
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSUデータのUpdateに失敗しました。", EnumError.ER714 );
			}
		}
		public void UpdateDBChild1( ref HYOSU_TANPUKU info, ref System.Data.Common.DbCommand cmd )
		{

			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Updates one HYOSU_TANPUKU row. Its 12 value fields go first, and the six key
				// fields follow when IsNotNameParam is true.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild1( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild1( ref cmd, ref info );
			}
			//WHERE用パラメータはCLARE,SET後に更新する
			if( config.IsNotNameParam() ) SetInfoChildKey1( ref cmd, ref info ); //配列型フォーマット用
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_TANPUKUデータのUpdateに失敗しました。", EnumError.ER714 );
			}
		}
		public void UpdateDBChild2( ref HYOSU_WAKU info, ref System.Data.Common.DbCommand cmd )
		{

			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Updates one HYOSU_WAKU row, using the same value-then-key order.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild2( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild2( ref cmd, ref info );
			}
			//WHERE用パラメータはCLARE,SET後に更新する
			if( config.IsNotNameParam() ) SetInfoChildKey2( ref cmd, ref info ); //配列型フォーマット用
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_WAKUデータのUpdateに失敗しました。", EnumError.ER714 );
			}
		}
		public void UpdateDBChild3( ref HYOSU_UMARENWIDE info, ref System.Data.Common.DbCommand cmd )
		{
			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Updates one HYOSU_UMARENWIDE row, using the same value-then-key order.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild3( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild3( ref cmd, ref info );
			}
			//WHERE用パラメータはCLARE,SET後に更新する
			if( config.IsNotNameParam() ) SetInfoChildKey3( ref cmd, ref info ); //配列型フォーマット用
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_UMARENWIDEデータのUpdateに失敗しました。", EnumError.ER714 );
			}
		}
		public void UpdateDBChild4( ref HYOSU_UMATAN info, ref System.Data.Common.DbCommand cmd )
		{

			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Updates one HYOSU_UMATAN row, using the same value-then-key order.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild4( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild4( ref cmd, ref info );
			}
			//WHERE用パラメータはCLARE,SET後に更新する
			if( config.IsNotNameParam() ) SetInfoChildKey4( ref cmd, ref info ); //配列型フォーマット用
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_UMATANデータのUpdateに失敗しました。", EnumError.ER714 );
			}
		}
		public void UpdateDBChild5( ref HYOSU_SANREN info, ref System.Data.Common.DbCommand cmd )
		{

			//パラメータを登録
			if( config.UsePrepare() )
			{
				// Updates one HYOSU_SANREN row, using the same value-then-key order.
				bool isFirstPrepare = cmd.Parameters.Count == 0;
				_fillIdx = 0;
				SetInfoChild5( ref cmd, ref info );
				if( isFirstPrepare )
				{
					cmd.Prepare();
				}
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild5( ref cmd, ref info );
			}
			//WHERE用パラメータはCLARE,SET後に更新する
			if( config.IsNotNameParam() ) SetInfoChildKey5( ref cmd, ref info ); //配列型フォーマット用
			if( cmd.ExecuteNonQuery() != 1 )
			{
				throw new ECoreException( "HYOSU_SANRENデータのUpdateに失敗しました。", EnumError.ER714 );
			}
		}

		//------------------------------------------------
		//--- パラメータのセットアップ
		//------------------------------------------------
		public void SetInfoParent( ref System.Data.Common.DbCommand cmd, ref HYOSU info )
		{
			// Fills all 77 parent parameters, ParamHYOSU entries 0 to 76 in index order, each with
			// its struct field and a fixed number. The insert and update commands and both bulk
			// buffers all use this one fill.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[0] , ref info.RecordSpec         , 2 , ref config ) ;       //レコード区分
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[1] , ref info.DataKubun          , 1 , ref config ) ;       //データ区分
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[2] , ref info.MakeDate           , 8 , ref config ) ;       //データ作成年月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[3] , ref info.Year               , 4 , ref config ) ;       //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[4] , ref info.MonthDay           , 4 , ref config ) ;       //月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[5] , ref info.JyoCD              , 2 , ref config ) ;       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[6] , ref info.Kaiji              , 2 , ref config ) ;       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[7] , ref info.Nichiji            , 2 , ref config ) ;       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[8] , ref info.RaceNum            , 2 , ref config ) ;       //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[9] , ref info.TorokuTosu         , 2 , ref config ) ;       //登録頭数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[10], ref info.SyussoTosu         , 2 , ref config ) ;       //出走頭数
			// HatubaiFlag1 to HatubaiFlag7 take entries 11 to 17, in order.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[11], ref info.HatubaiFlag1       , 1 , ref config ) ;       //発売フラグ単勝
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[12], ref info.HatubaiFlag2       , 1 , ref config ) ;       //発売フラグ複勝
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[13], ref info.HatubaiFlag3       , 1 , ref config ) ;       //発売フラグ枠連
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[14], ref info.HatubaiFlag4       , 1 , ref config ) ;       //発売フラグ馬連
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[15], ref info.HatubaiFlag5       , 1 , ref config ) ;       //発売フラグワイド
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[16], ref info.HatubaiFlag6       , 1 , ref config ) ;       //発売フラグ馬単
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[17], ref info.HatubaiFlag7       , 1 , ref config ) ;       //発売フラグ３連複
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[18], ref info.FukuChakuBaraiKey  , 1 , ref config ) ;       //複勝着払キー
			// HenkanUma1 to HenkanUma28 take entries 19 to 46, HenkanWaku1 to 8 take 47 to 54, and
			// HenkanDoWaku1 to 8 take 55 to 62. Shifting one index here would bind a value to the
			// wrong column.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[19], ref info.HenkanUma1         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[20], ref info.HenkanUma2         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[21], ref info.HenkanUma3         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[22], ref info.HenkanUma4         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[23], ref info.HenkanUma5         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[24], ref info.HenkanUma6         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[25], ref info.HenkanUma7         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[26], ref info.HenkanUma8         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[27], ref info.HenkanUma9         , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[28], ref info.HenkanUma10        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[29], ref info.HenkanUma11        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[30], ref info.HenkanUma12        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[31], ref info.HenkanUma13        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[32], ref info.HenkanUma14        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[33], ref info.HenkanUma15        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[34], ref info.HenkanUma16        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[35], ref info.HenkanUma17        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[36], ref info.HenkanUma18        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[37], ref info.HenkanUma19        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[38], ref info.HenkanUma20        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[39], ref info.HenkanUma21        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[40], ref info.HenkanUma22        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[41], ref info.HenkanUma23        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[42], ref info.HenkanUma24        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[43], ref info.HenkanUma25        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[44], ref info.HenkanUma26        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[45], ref info.HenkanUma27        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[46], ref info.HenkanUma28        , 1 , ref config ) ;       //返還馬番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[47], ref info.HenkanWaku1        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[48], ref info.HenkanWaku2        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[49], ref info.HenkanWaku3        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[50], ref info.HenkanWaku4        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[51], ref info.HenkanWaku5        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[52], ref info.HenkanWaku6        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[53], ref info.HenkanWaku7        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[54], ref info.HenkanWaku8        , 1 , ref config ) ;       //返還枠番情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[55], ref info.HenkanDoWaku1      , 1 , ref config ) ;       //返還同枠情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[56], ref info.HenkanDoWaku2      , 1 , ref config ) ;       //返還同枠情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[57], ref info.HenkanDoWaku3      , 1 , ref config ) ;       //返還同枠情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[58], ref info.HenkanDoWaku4      , 1 , ref config ) ;       //返還同枠情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[59], ref info.HenkanDoWaku5      , 1 , ref config ) ;       //返還同枠情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[60], ref info.HenkanDoWaku6      , 1 , ref config ) ;       //返還同枠情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[61], ref info.HenkanDoWaku7      , 1 , ref config ) ;       //返還同枠情報
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[62], ref info.HenkanDoWaku8      , 1 , ref config ) ;       //返還同枠情報
			// HyoTotal1 to HyoTotal14 fill entries 63 to 76, the last of the 77, each passed with
			// 11.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[63], ref info.HyoTotal1          , 11, ref config ) ;       //票数１着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[64], ref info.HyoTotal2          , 11, ref config ) ;       //票数２着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[65], ref info.HyoTotal3          , 11, ref config ) ;       //票数３着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[66], ref info.HyoTotal4          , 11, ref config ) ;       //票数４着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[67], ref info.HyoTotal5          , 11, ref config ) ;       //票数５着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[68], ref info.HyoTotal6          , 11, ref config ) ;       //票数６着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[69], ref info.HyoTotal7          , 11, ref config ) ;       //票数７着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[70], ref info.HyoTotal8          , 11, ref config ) ;       //票数８着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[71], ref info.HyoTotal9          , 11, ref config ) ;       //票数９着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[72], ref info.HyoTotal10         , 11, ref config ) ;       //票数１０着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[73], ref info.HyoTotal11         , 11, ref config ) ;       //票数１１着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[74], ref info.HyoTotal12         , 11, ref config ) ;       //票数１２着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[75], ref info.HyoTotal13         , 11, ref config ) ;       //票数１３着
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[76], ref info.HyoTotal14         , 11, ref config ) ;       //票数１４着

		}
		public void SetInfoParentKey( ref System.Data.Common.DbCommand cmd, ref HYOSU info )
		{
			// Only the five key fields, with the same entries and numbers as in SetInfoParent.
			// Select, delete and the appended WHERE part of the update therefore bind the same
			// values.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[3] , ref info.Year               , 4 , ref config ) ;       //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[5] , ref info.JyoCD              , 2 , ref config ) ;       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[6] , ref info.Kaiji              , 2 , ref config ) ;       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[7] , ref info.Nichiji            , 2 , ref config ) ;       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU[8] , ref info.RaceNum            , 2 , ref config ) ;       //Ｒ番号
		}
		public void SetInfoChild1( ref System.Data.Common.DbCommand cmd, ref HYOSU_TANPUKU info )
		{
			// Twelve HYOSU_TANPUKU parameters, ParamHYOSU_TANPUKU entries 0 to 11. Each child row
			// carries its own MakeDate, which CheckExistChild1 compares.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[0], ref info.MakeDate           , 8 , ref config ) ;      //データ作成年月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[1], ref info.Year               , 4 , ref config ) ;      //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[2], ref info.MonthDay           , 4 , ref config ) ;      //月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[3], ref info.JyoCD              , 2 , ref config ) ;      //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[4], ref info.Kaiji              , 2 , ref config ) ;      //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[5], ref info.Nichiji            , 2 , ref config ) ;      //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[6], ref info.RaceNum            , 2 , ref config ) ;      //Ｒ番号
			// Umaban tells the child rows of one record apart; SetInfoChildKey1 uses it as the
			// last key field.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[7], ref info.Umaban             , 2 , ref config ) ;      //馬番
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[8], ref info.TanHyo             , 11, ref config ) ;      //単票数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[9], ref info.TanNinki           , 2 , ref config ) ;      //単人気
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[10], ref info.FukuHyo           , 11, ref config ) ;      //複票数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[11], ref info.FukuNinki         , 2 , ref config ) ;       //複人気
		}
		public void SetInfoChild2( ref System.Data.Common.DbCommand cmd, ref HYOSU_WAKU info )
		{
			// Ten HYOSU_WAKU parameters, entries 0 to 9; Kumi is passed with 2 here and in
			// SetInfoChildKey2.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[0], ref info.MakeDate           , 8 , ref config ) ;        //データ作成年月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[1], ref info.Year               , 4 , ref config ) ;        //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[2], ref info.MonthDay           , 4 , ref config ) ;        //月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[3], ref info.JyoCD              , 2 , ref config ) ;        //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[4], ref info.Kaiji              , 2 , ref config ) ;        //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[5], ref info.Nichiji            , 2 , ref config ) ;        //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[6], ref info.RaceNum            , 2 , ref config ) ;        //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[7], ref info.Kumi               , 2 , ref config ) ;        //組
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[8], ref info.Hyo                , 11, ref config ) ;        //票数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[9], ref info.Ninki              , 2 , ref config ) ;        //人気

		}
		public void SetInfoChild3( ref System.Data.Common.DbCommand cmd, ref HYOSU_UMARENWIDE info )
		{
			// Twelve HYOSU_UMARENWIDE parameters, entries 0 to 11. Kumi is passed with 4, and both
			// Ninki fields with 3 rather than the 2 used for HYOSU_TANPUKU.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[0], ref info.MakeDate           , 8 , ref config ) ;      //データ作成年月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[1], ref info.Year               , 4 , ref config ) ;      //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[2], ref info.MonthDay           , 4 , ref config ) ;      //月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[3], ref info.JyoCD              , 2 , ref config ) ;      //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[4], ref info.Kaiji              , 2 , ref config ) ;      //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[5], ref info.Nichiji            , 2 , ref config ) ;      //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[6], ref info.RaceNum            , 2 , ref config ) ;      //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[7], ref info.Kumi               , 4 , ref config ) ;      //組
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[8], ref info.UmarenHyo           , 11, ref config ) ;      //馬連票数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[9], ref info.UmarenNinki         , 3 , ref config ) ;      //馬連人気
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[10], ref info.WideHyo             , 11, ref config ) ;      //ワイド票数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[11], ref info.WideNinki           , 3 , ref config ) ;      //ワイド人気

		}
		public void SetInfoChild4( ref System.Data.Common.DbCommand cmd, ref HYOSU_UMATAN info )
		{
			// Ten HYOSU_UMATAN parameters, entries 0 to 9, with Kumi passed with 4 and Ninki with
			// 3.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[0], ref info.MakeDate           , 8 , ref config ) ;           //データ作成年月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[1], ref info.Year               , 4 , ref config ) ;           //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[2], ref info.MonthDay           , 4 , ref config ) ;           //月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[3], ref info.JyoCD              , 2 , ref config ) ;           //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[4], ref info.Kaiji              , 2 , ref config ) ;           //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[5], ref info.Nichiji            , 2 , ref config ) ;           //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[6], ref info.RaceNum            , 2 , ref config ) ;           //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[7], ref info.Kumi               , 4 , ref config ) ;           //組
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[8], ref info.Hyo                , 11, ref config ) ;           //票数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[9], ref info.Ninki              , 3 , ref config ) ;           //人気

		}
		public void SetInfoChild5( ref System.Data.Common.DbCommand cmd, ref HYOSU_SANREN info )
		{
			// Ten HYOSU_SANREN parameters, entries 0 to 9, with Kumi passed with 6 and Ninki with
			// 3.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[0], ref info.MakeDate           , 8 , ref config ) ;      //データ作成年月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[1], ref info.Year               , 4 , ref config ) ;      //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[2], ref info.MonthDay           , 4 , ref config ) ;      //月日
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[3], ref info.JyoCD              , 2 , ref config ) ;      //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[4], ref info.Kaiji              , 2 , ref config ) ;      //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[5], ref info.Nichiji            , 2 , ref config ) ;      //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[6], ref info.RaceNum            , 2 , ref config ) ;      //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[7], ref info.Kumi               , 6 , ref config ) ;      //組
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[8], ref info.Hyo                , 11, ref config ) ;      //票数
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[9], ref info.Ninki              , 3 , ref config ) ;      //人気

		}
		//--- WHERE用パラメータ -------------------------
		public void SetInfoChildKey1( ref System.Data.Common.DbCommand cmd, ref HYOSU_TANPUKU info )
		{
			// Key fields for a HYOSU_TANPUKU row are entries 1 and 3 to 7. MakeDate (0) and
			// MonthDay (2) are left out, so a row with a new MakeDate still matches its stored
			// row.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[1] , ref info.Year               , 4 , ref config ) ;       //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[3] , ref info.JyoCD              , 2 , ref config ) ;       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[4] , ref info.Kaiji              , 2 , ref config ) ;       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[5] , ref info.Nichiji            , 2 , ref config ) ;       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[6] , ref info.RaceNum            , 2 , ref config ) ;       //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_TANPUKU[7] , ref info.Umaban             , 2 , ref config ) ;       //馬番
		}
		public void SetInfoChildKey2( ref System.Data.Common.DbCommand cmd, ref HYOSU_WAKU info )
		{
			// Key fields for a HYOSU_WAKU row: the same five shared fields plus Kumi, with entries
			// and numbers matching SetInfoChild2.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[1] , ref info.Year               , 4 , ref config ) ;       //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[3] , ref info.JyoCD              , 2 , ref config ) ;       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[4] , ref info.Kaiji              , 2 , ref config ) ;       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[5] , ref info.Nichiji            , 2 , ref config ) ;       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[6] , ref info.RaceNum            , 2 , ref config ) ;       //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_WAKU[7] , ref info.Kumi               , 2 , ref config ) ;       //組
		}
		public void SetInfoChildKey3( ref System.Data.Common.DbCommand cmd, ref HYOSU_UMARENWIDE info )
		{
			// Key fields for a HYOSU_UMARENWIDE row, with Kumi passed with 4 as in SetInfoChild3.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[1] , ref info.Year               , 4 , ref config ) ;       //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[3] , ref info.JyoCD              , 2 , ref config ) ;       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[4] , ref info.Kaiji              , 2 , ref config ) ;       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[5] , ref info.Nichiji            , 2 , ref config ) ;       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[6] , ref info.RaceNum            , 2 , ref config ) ;       //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMARENWIDE[7] , ref info.Kumi               , 4 , ref config ) ;       //組
		}
		public void SetInfoChildKey4( ref System.Data.Common.DbCommand cmd, ref HYOSU_UMATAN info )
		{
			// Key fields for a HYOSU_UMATAN row, with Kumi passed with 4 as in SetInfoChild4.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[1] , ref info.Year               , 4 , ref config ) ;       //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[3] , ref info.JyoCD              , 2 , ref config ) ;       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[4] , ref info.Kaiji              , 2 , ref config ) ;       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[5] , ref info.Nichiji            , 2 , ref config ) ;       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[6] , ref info.RaceNum            , 2 , ref config ) ;       //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_UMATAN[7] , ref info.Kumi               , 4 , ref config ) ;       //組
		}
		public void SetInfoChildKey5( ref System.Data.Common.DbCommand cmd, ref HYOSU_SANREN info )
		{
			// Key fields for a HYOSU_SANREN row, with Kumi passed with 6 as in SetInfoChild5.
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[1] , ref info.Year               , 4 , ref config ) ;       //年
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[3] , ref info.JyoCD              , 2 , ref config ) ;       //場コード
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[4] , ref info.Kaiji              , 2 , ref config ) ;       //回次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[5] , ref info.Nichiji            , 2 , ref config ) ;       //日次
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[6] , ref info.RaceNum            , 2 , ref config ) ;       //Ｒ番号
			SetParam( ref cmd, ref ECoreSql.ParamHYOSU_SANREN[7] , ref info.Kumi               , 6 , ref config ) ;       //組
		}
		//--- 使用された変数を解放する。----------------
        /// <summary>
        /// 処理したクラスの使用された変数を解放する。
        /// </summary>
		public override void Close()
		{
			// Close only forwards to Dispose; nothing is closed on the connection here.
			Dispose();
		}
		//--- 破棄 ---------------------------------
		public override void Dispose()
		{
			// Only sets static references to null and calls nothing on the objects, so the caller
			// that supplied the connection still owns it. Because the fields are static, Dispose
			// on one instance clears them for every instance.
			if(con != null)
			{
				con = null;
			}
			if(config != null)
			{
				config = null;
			}
			if(dr != null)
			{
				dr = null;
			}
			// Each reference is set to null only when it is set, so a second Dispose finds them
			// null and changes nothing.
			if(cmdP00_DEL_N != null)
			{
				cmdP00_DEL_N = null;
			}
			if(cmdP00_DEL_S != null)
			{
				cmdP00_DEL_S = null;
			}
			if(cmdP00_INS_N != null)
			{
				cmdP00_INS_N = null;
			}
			if(cmdP00_INS_S != null)
			{
				cmdP00_INS_S = null;
			}
			if(cmdP00_SEL_N != null)
			{
				cmdP00_SEL_N = null;
			}
			if(cmdP00_SEL_S != null)
			{
				cmdP00_SEL_S = null;
			}
			if(cmdC01_DEL_N != null)
			{
				cmdC01_DEL_N = null;
			}
			if(cmdC01_DEL_S != null)
			{
				cmdC01_DEL_S = null;
			}
			if(cmdC01_INS_N != null)
			{
				cmdC01_INS_N = null;
			}
			if(cmdC01_INS_S != null)
			{
				cmdC01_INS_S = null;
			}
			if(cmdC01_SEL_N != null)
			{
				cmdC01_SEL_N = null;
			}
			if(cmdC01_SEL_S != null)
			{
				cmdC01_SEL_S = null;
			}
			if(cmdC02_DEL_N != null)
			{
				cmdC02_DEL_N = null;
			}
			if(cmdC02_DEL_S != null)
			{
				cmdC02_DEL_S = null;
			}
			if(cmdC02_INS_N != null)
			{
				cmdC02_INS_N = null;
			}
			if(cmdC02_INS_S != null)
			{
				cmdC02_INS_S = null;
			}
			if(cmdC02_SEL_N != null)
			{
				cmdC02_SEL_N = null;
			}
			if(cmdC02_SEL_S != null)
			{
				cmdC02_SEL_S = null;
			}
			if(cmdC03_DEL_N != null)
			{
				cmdC03_DEL_N = null;
			}
			if(cmdC03_DEL_S != null)
			{
				cmdC03_DEL_S = null;
			}
			if(cmdC03_INS_N != null)
			{
				cmdC03_INS_N = null;
			}
			if(cmdC03_INS_S != null)
			{
				cmdC03_INS_S = null;
			}
			if(cmdC03_SEL_N != null)
			{
				cmdC03_SEL_N = null;
			}
			if(cmdC03_SEL_S != null)
			{
				cmdC03_SEL_S = null;
			}
			if(cmdC04_DEL_N != null)
			{
				cmdC04_DEL_N = null;
			}
			if(cmdC04_DEL_S != null)
			{
				cmdC04_DEL_S = null;
			}
			if(cmdC04_INS_N != null)
			{
				cmdC04_INS_N = null;
			}
			if(cmdC04_INS_S != null)
			{
				cmdC04_INS_S = null;
			}
			if(cmdC04_SEL_N != null)
			{
				cmdC04_SEL_N = null;
			}
			if(cmdC04_SEL_S != null)
			{
				cmdC04_SEL_S = null;
			}
			if(cmdC05_DEL_N != null)
			{
				cmdC05_DEL_N = null;
			}
			if(cmdC05_DEL_S != null)
			{
				cmdC05_DEL_S = null;
			}
			if(cmdC05_INS_N != null)
			{
				cmdC05_INS_N = null;
			}
			if(cmdC05_INS_S != null)
			{
				cmdC05_INS_S = null;
			}
			if(cmdC05_SEL_N != null)
			{
				cmdC05_SEL_N = null;
			}
			if(cmdC05_SEL_S != null)
			{
				cmdC05_SEL_S = null;
			}
			// After Dispose, every instance needs a new constructor call before Add, since all of
			// them share these fields.
			if(cmdKBN_SEL_N != null)
			{
				cmdKBN_SEL_N = null;
			}
			if(cmdKBN_SEL_S != null)
			{
				cmdKBN_SEL_S = null;
			}
		}
	}
}
