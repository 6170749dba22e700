/*
 * Loads KEITO records into the database, one record per Add call: each call builds a JV_BT from
 * the current input using the configured encoding. The record is then either queued in a bulk
 * upsert buffer or written directly. On the direct path, AddParent looks up the stored MakeDate by
 * the HansyokuNum key. It inserts when no row is found, updates when the incoming MakeDate sorts
 * higher, and otherwise leaves the row alone. The connection, configuration, commands and bulk
 * buffer are static fields set by the constructor, so every instance shares them and the
 * constructor must run before Add.
 */
using System;
using System.Data.Common;

using ECore.Code;
using ECore.Struct;
using ECore.Util;
using ECore.Ado;

namespace ECore.Sql
{
    class ECoreImportBT : ECoreImportBase
    {
        /// <summary>
        /// Replaced with a fresh JV_BT on every Add call, so only the most recent record is held.
        /// </summary>
        private static JV_BT info;
        private static DbConnection con;
        private static ECoreConfig config;
        private static DbDataReader dr;

        /// <summary>
        /// Each command keeps its parameter collection between calls; the prepared-statement path
        /// relies on this to reuse the bindings created on the first call.
        /// </summary>
        private static DbCommand cmdP00_SEL_N = null;
        private static DbCommand cmdP00_INS_N = null;
        private static DbCommand cmdP00_DEL_N = null;
        private static DbCommand cmdP00_UPD_N = null;

        /// <summary>
        /// Stays null unless bulk insert is enabled. Add only reaches it under that same setting.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N = null;

        public ECoreImportBT(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;
            // The commands are created once on the given connection and reused for every record.
            // Their SQL comes from ECoreSql.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_KEITO;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_KEITO;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_KEITO;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_KEITO;
            if (config.UseBulkInsert()) {
                // The buffer is built from the insert SQL, so buffered rows carry the same
                // parameters SetInfoParent binds for a single insert. Adding it to bulkBuffers
                // hands it to the base class.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkBuffers.Add (bulkP00_N);
            }


        }

        /// <summary>
        /// データの変更を行います。
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            UPDATE_RECORD retValue = new UPDATE_RECORD();
            retValue.init();

            int i = 0;

            // SetData fills the new record from the current input, converting text with
            // config.Encode.
            info = new JV_BT();
            info.SetData(config.Encode);

            // 一時テーブルへの追加処理
            if (upMode == EnumUpdate.UPDATE_NORML && 
                config.UseBulkInsert() && 
                ECoreStatus.Mode == EnumMode.MODE_SETUP ) {
                // Bulk path, taken only for a normal update in setup mode with bulk insert on. The
                // insert command serves as a parameter template: it is cleared, rebound with all
                // seven fields and passed to AddRow. No existence check is made.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);

                // Each buffered row counts as one change, although nothing has been written to the
                // table yet.
                retValue.addParent(1);
                return retValue;
            }
            //親テーブルの処理
            i = AddParent(ref info.parentInfo, upMode);
            // AddParent returns 1 when a row was inserted or updated and 0 otherwise.
            retValue.addParent(i);

            return retValue;
        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースに追加します。
        /// </summary>
        /// <param name="info">BTデータ構造体[in]</param>
        public int AddParent(ref KEITO info, EnumUpdate upMode)
        {
            EnumIsExist blnRet;
            int ret = 0;

            // 存在チェック
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                // Only normal and quick modes reach the database. Any other mode returns 0 without
                // a query.
                blnRet = this.CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (blnRet.Equals(EnumIsExist.NOT_EXIST))
                {
                    // No stored row for this key, so the whole record is inserted.
                    this.InsertDBParent(ref info, ref cmdP00_INS_N);
                    ret = 1;
                }
                else if (blnRet.Equals(EnumIsExist.EXIST_OLD))
                {
                    // A stored row exists but the incoming MakeDate sorts higher, so that row is
                    // overwritten.
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    ret = 1;
                }
                else
                {
                    // 変更なし
                }
            }

            // Stays 0 when the stored row is as new or newer (EXIST_NEW), or when the mode is
            // neither normal nor quick.
            return ret;
        }

        /// <summary>
        /// テーブル情報ヘッダが存在するかどうかチェックします。
        /// </summary>
        /// <param name="info">BTデータ構造体[in]</param>
        private EnumIsExist CheckExistParent(ref KEITO info, ref DbCommand cmd)
        {
            EnumIsExist blnRet = EnumIsExist.NOT_EXIST;
            string dateExist = null;
            object objRet;

            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                // Without prepared statements, the parameters are discarded and rebuilt on every
                // call.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                this.SetInfoParentKey(ref cmd, ref info);
            }
            else
            {
                // With prepared statements, the first call creates the parameters and prepares the
                // command. Later calls reset _fillIdx and bind the key again onto the existing
                // parameters without clearing them.
                if (cmd.Parameters.Count == 0)
                {
                    _fillIdx = 0;
                    this.SetInfoParentKey(ref cmd, ref info);
                    cmd.Prepare();
                }
                else
                {
                    _fillIdx = 0;
                    this.SetInfoParentKey(ref cmd, ref info);
                }
            }

            // The select yields the stored MakeDate for this key. No row gives null and a NULL
            // column gives DBNull; both mean NOT_EXIST.
            objRet = cmd.ExecuteScalar();
            if (DBNull.Value.Equals(objRet) | objRet == null)
            {
                blnRet = EnumIsExist.NOT_EXIST;
            }
            else
            {
                dateExist = System.Convert.ToString(objRet);
                // The two values are compared as strings, which for equal-length digit strings
                // follows numeric order. Incoming 00000002 against stored 00000001 gives a
                // positive result and EXIST_OLD. An equal or lower incoming value gives EXIST_NEW,
                // so importing the same record again writes nothing.
                if (String.Compare(info.MakeDate, dateExist) > 0)
                {
                    blnRet = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    blnRet = EnumIsExist.EXIST_NEW;
                }
            }
            return blnRet;
        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースに追加します。
        /// </summary>
        /// <param name="info">BTデータ構造体[in]</param>
        public void InsertDBParent(ref KEITO info, ref DbCommand cmd)
        {
            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            else
            {
                // Same binding scheme as CheckExistParent, but with all seven fields so the insert
                // carries the whole record.
                if (cmd.Parameters.Count == 0)
                {
                    _fillIdx = 0;
                    SetInfoParent(ref cmd, ref info);
                    cmd.Prepare();
                }
                else
                {
                    _fillIdx = 0;
                    SetInfoParent(ref cmd, ref info);
                }
            }

            // Any affected-row count other than exactly one is treated as failure and raised as
            // ER705.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KEITOデータのInsertに失敗しました。", EnumError.ER705);
            }

        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースから削除します。
        /// </summary>
        /// <param name="info">BTデータ構造体[in]</param>
        public void DeleteDBParent(ref KEITO info, ref DbCommand cmd)
        {
            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                // Only the key field is bound for deletion.
                SetInfoParentKey(ref cmd, ref info);
            }
            else
            {
                if (cmd.Parameters.Count == 0)
                {
                    _fillIdx = 0;
                    SetInfoParentKey(ref cmd, ref info);
                    cmd.Prepare();
                }
                else
                {
                    _fillIdx = 0;
                    SetInfoParentKey(ref cmd, ref info);
                }
            }

            // The delete must remove exactly one row. Zero or several rows raise ER706.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KEITOデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースを更新します。
        /// </summary>
        /// <param name="info">BTデータ構造体[in]</param>
        public void UpdateDBParent(ref KEITO info, ref DbCommand cmd)
        {
            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                // All seven fields are bound first, in the same order as for an insert.
                SetInfoParent(ref cmd, ref info);
            }
            else
            {
                if (cmd.Parameters.Count == 0)
                {
                    _fillIdx = 0;
                    SetInfoParent(ref cmd, ref info);
                    cmd.Prepare();

                }
                else
                {
                    _fillIdx = 0;
                    SetInfoParent(ref cmd, ref info);
                }
            }

            // Where句のパラメーターが値からのBidingの場合は追加で値を設定する
            if (config.IsNotNameParam())
            {
                // Appended after the seven SET values, so HansyokuNum becomes the last positional
                // parameter. With named parameters, the binding from SetInfoParent already
                // supplies it.
                SetInfoParentKey(ref cmd, ref info);
            }

            // Exactly one updated row is required; otherwise ER714 is raised.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KEITOデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }


        /// <summary>
        /// SET情報ヘッダを作成します。
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト[in]</param>
        /// <param name="info">BTデータ構造体[in]</param>
        public void SetInfoParent(ref DbCommand cmd, ref KEITO info)
        {
            // Binds the seven KEITO fields in ParamKEITO order. With positional parameters this
            // order decides which placeholder each value fills in the insert, update and bulk SQL.
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[3], ref info.HansyokuNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[4], ref info.KeitoId, 30, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[5], ref info.KeitoName, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[6], ref info.KeitoEx, 6800, ref config);
        }

        /// <summary>
        /// SET情報ヘッダを作成します。
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト[in]</param>
        /// <param name="info">BTデータ構造体[in]</param>
        public void SetInfoParentKey(ref DbCommand cmd, ref KEITO info)
        {
            // The key is HansyokuNum alone, the same ParamKEITO[3] entry SetInfoParent binds, so
            // select, delete and update all locate a row by it.
            SetParam(ref cmd, ref ECoreSql.ParamKEITO[3], ref info.HansyokuNum, 10, ref config);
        }


        /// <summary>
        /// 接続中のデータベースを閉じます。
        /// </summary>
        public override void Close() {
            // Closing only releases the references held by this class, through Dispose.
            Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public override void Dispose()
        {
            // Sets the shared static references to null. Because they are static this affects
            // every instance, and the constructor must run again before Add is used.
            if (con != null) {
                con = null;
            }
            if (config != null) {
                config = null;
            }
            if (dr != null) {
                dr = null;
            }
            if (cmdP00_DEL_N != null ) {
                cmdP00_DEL_N = null;
            }
            if (cmdP00_INS_N != null ) {
                cmdP00_INS_N = null;
            }
            if (cmdP00_SEL_N != null ) {
                cmdP00_SEL_N = null;
            }
        }
    }
}
