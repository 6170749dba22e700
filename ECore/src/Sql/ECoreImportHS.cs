/*
 * Loads SALE records into the database, one record per Add call: each call builds a JV_HS from the
 * current input using the configured encoding. The record is then either queued in a bulk upsert
 * buffer or written directly. On the direct path, AddParent looks up the stored MakeDate by the
 * three-part key KettoNum, SaleCode and FromDate. It inserts when nothing is found, updates when
 * the incoming MakeDate sorts higher, and otherwise does nothing. The connection, configuration,
 * commands and bulk buffer are static fields set by the constructor, so all instances share them
 * and the constructor must run before Add.
 */
using System;
using System.Data.Common;

using ECore.Code;
using ECore.Struct;
using ECore.Util;
using ECore.Ado;

namespace ECore.Sql
{
    class ECoreImportHS : ECoreImportBase
    {
        /// <summary>
        /// Overwritten by each Add call; only the latest JV_HS record is held.
        /// </summary>
        private static JV_HS info;
        private static DbConnection con;
        private static ECoreConfig config;
        private static DbDataReader dr;

        /// <summary>
        /// The commands keep their parameters between calls. After the first Prepare, later calls
        /// bind onto the same parameter objects.
        /// </summary>
        private static DbCommand cmdP00_SEL_N = null;
        private static DbCommand cmdP00_INS_N = null;
        private static DbCommand cmdP00_DEL_N = null;
        private static DbCommand cmdP00_UPD_N = null;

        /// <summary>
        /// Null unless bulk insert is enabled; Add only uses it under that setting.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N = null;

        public ECoreImportHS(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;
            // One command per statement is created on the shared connection and reused for every
            // record. The SQL text comes from ECoreSql.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_SALE;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_SALE;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_SALE;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_SALE;
            if (config.UseBulkInsert()) {
                // Built from the insert SQL, so each buffered row needs all fourteen fields that
                // SetInfoParent binds. Adding it to bulkBuffers leaves it to the base class.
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

            // SetData fills the record from the current input, decoding text with config.Encode.
            info = new JV_HS();
            info.SetData(config.Encode);

            // 一時テーブルへの追加処理
            if (upMode == EnumUpdate.UPDATE_NORML && 
                config.UseBulkInsert() && 
                ECoreStatus.Mode == EnumMode.MODE_SETUP ) {
                // Bulk path, taken only for a normal update in setup mode with bulk insert on. The
                // insert command's parameters are cleared and rebound with all fourteen fields,
                // then the command is handed to AddRow as a row template, with no existence check.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);

                // The buffered row is counted as one change before anything reaches the table.
                retValue.addParent(1);
                return retValue;
            }
            //親テーブルの処理
            i = AddParent(ref info.parentInfo, upMode);
            // AddParent yields 1 for an insert or update and 0 when nothing was written.
            retValue.addParent(i);

            return retValue;
        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースに追加します。
        /// </summary>
        /// <param name="info">HSデータ構造体[in]</param>
        public int AddParent(ref SALE info, EnumUpdate upMode)
        {
            EnumIsExist blnRet;
            int ret = 0;

            // 存在チェック
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                // Only normal and quick modes query the database. Any other mode returns 0.
                blnRet = this.CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (blnRet.Equals(EnumIsExist.NOT_EXIST))
                {
                    // No row matches the three-part key, so the full record is inserted.
                    this.InsertDBParent(ref info, ref cmdP00_INS_N);
                    ret = 1;
                }
                else if (blnRet.Equals(EnumIsExist.EXIST_OLD))
                {
                    // A row exists but the incoming MakeDate is later by string order, so it is
                    // replaced.
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    ret = 1;
                }
                else
                {
                    // 変更なし
                }
            }

            // Stays 0 for EXIST_NEW, where the stored MakeDate is equal or later, and for
            // unhandled modes.
            return ret;
        }

        /// <summary>
        /// テーブル情報ヘッダが存在するかどうかチェックします。
        /// </summary>
        /// <param name="info">HSデータ構造体[in]</param>
        private EnumIsExist CheckExistParent(ref SALE info, ref DbCommand cmd)
        {
            EnumIsExist blnRet = EnumIsExist.NOT_EXIST;
            string dateExist = null;
            object objRet;

            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                // Without prepared statements, the parameter collection is cleared and rebuilt
                // each time.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                this.SetInfoParentKey(ref cmd, ref info);
            }
            else
            {
                // With prepared statements, the three key parameters are created and the command
                // prepared once. Later calls reset _fillIdx and rebind the existing parameters.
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

            // The select yields the stored MakeDate for the key. Null (no row) or DBNull (NULL
            // column) both count as NOT_EXIST.
            objRet = cmd.ExecuteScalar();
            if (DBNull.Value.Equals(objRet) | objRet == null)
            {
                blnRet = EnumIsExist.NOT_EXIST;
            }
            else
            {
                dateExist = System.Convert.ToString(objRet);
                // String comparison decides freshness; for equal-length digit strings this matches
                // numeric order. Incoming 00000005 against stored 00000003 gives EXIST_OLD and an
                // update. Incoming 00000003 against stored 00000003 gives EXIST_NEW, so the same
                // record imported twice causes no write.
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
        /// <param name="info">HSデータ構造体[in]</param>
        public void InsertDBParent(ref SALE info, ref DbCommand cmd)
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
                // Same three-way binding as CheckExistParent, but with all fourteen fields.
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

            // The insert must affect exactly one row; any other count raises ER705.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("SALEデータのInsertに失敗しました。", EnumError.ER705);
            }

        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースから削除します。
        /// </summary>
        /// <param name="info">HSデータ構造体[in]</param>
        public void DeleteDBParent(ref SALE info, ref DbCommand cmd)
        {
            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                // Deletion binds only the three key fields.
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

            // Exactly one deleted row is required; otherwise ER706 is raised.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("SALEデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースを更新します。
        /// </summary>
        /// <param name="info">HSデータ構造体[in]</param>
        public void UpdateDBParent(ref SALE info, ref DbCommand cmd)
        {
            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                // All fourteen fields are bound first, so with positional parameters they fill the
                // leading placeholders.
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
                // Appends KettoNum, SaleCode and FromDate after the fourteen SET values, in that
                // order, so they fill the trailing placeholders. With named parameters, the values
                // bound by SetInfoParent already cover them.
                SetInfoParentKey(ref cmd, ref info);
            }

            // An update touching anything other than one row raises ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("SALEデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }


        /// <summary>
        /// SET情報ヘッダを作成します。
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト[in]</param>
        /// <param name="info">HSデータ構造体[in]</param>
        public void SetInfoParent(ref DbCommand cmd, ref SALE info)
        {
            // Binds the fourteen SALE fields in ParamSALE index order. With positional parameters,
            // this order decides which placeholder each value fills in the insert, update and bulk
            // SQL.
            SetParam(ref cmd, ref ECoreSql.ParamSALE[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[3], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[4], ref info.HansyokuFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[5], ref info.HansyokuMNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[6], ref info.BirthYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[7], ref info.SaleCode, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[8], ref info.SaleHostName, 40, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[9], ref info.SaleName, 80, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[10], ref info.FromDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[11], ref info.ToDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[12], ref info.Barei, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[13], ref info.Price, 10, ref config);
        }

        /// <summary>
        /// SET情報ヘッダを作成します。
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト[in]</param>
        /// <param name="info">HSデータ構造体[in]</param>
        public void SetInfoParentKey(ref DbCommand cmd, ref SALE info)
        {
            // The key is three fields, ParamSALE entries 3, 7 and 10, bound in that order. A row
            // is matched only when KettoNum, SaleCode and FromDate all agree.
            SetParam(ref cmd, ref ECoreSql.ParamSALE[3], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[7], ref info.SaleCode, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSALE[10], ref info.FromDate, 8, ref config);
        }


        /// <summary>
        /// 接続中のデータベースを閉じます。
        /// </summary>
        public override void Close() {
            // Close just calls Dispose, which releases this class's references.
            Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public override void Dispose()
        {
            // Nulls the shared static references. Since they are static, every instance loses
            // them, and the constructor must run again before further Add calls.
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
