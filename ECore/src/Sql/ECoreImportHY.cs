/*
 * Loads BAMEIORIGIN records into the database, one record per Add call: each call builds a JV_HY
 * from the current input using the configured encoding. The record is then either queued in a bulk
 * upsert buffer or written directly. On the direct path, AddParent reads the stored MakeDate for
 * the KettoNum key. It inserts when there is none, updates when the incoming MakeDate sorts
 * higher, and otherwise leaves the row unchanged. The connection, configuration, commands and bulk
 * buffer are static fields set by the constructor, so all instances share them and the constructor
 * must run first.
 */
using System;
using System.Data.Common;

using ECore.Code;
using ECore.Struct;
using ECore.Util;
using ECore.Ado;

namespace ECore.Sql
{
    class ECoreImportHY : ECoreImportBase
    {
        /// <summary>
        /// Assigned a new JV_HY on each Add call; only the latest record is kept.
        /// </summary>
        private static JV_HY info;
        private static DbConnection con;
        private static ECoreConfig config;
        private static DbDataReader dr;

        /// <summary>
        /// The commands persist between calls, so their parameters can be prepared once and rebound
        /// for each record.
        /// </summary>
        private static DbCommand cmdP00_SEL_N = null;
        private static DbCommand cmdP00_INS_N = null;
        private static DbCommand cmdP00_DEL_N = null;
        private static DbCommand cmdP00_UPD_N = null;

        /// <summary>
        /// Created only when bulk insert is enabled; otherwise it stays null and Add never reaches
        /// it.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N = null;

        public ECoreImportHY(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;
            // Four commands are created once on the shared connection, each with its SQL from
            // ECoreSql.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_BAMEIORIGIN;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_BAMEIORIGIN;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_BAMEIORIGIN;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_BAMEIORIGIN;
            if (config.UseBulkInsert()) {
                // Uses the insert SQL, so each buffered row carries the six fields SetInfoParent
                // binds. Adding it to bulkBuffers hands it to the base class.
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

            // SetData populates the record from the current input using config.Encode.
            info = new JV_HY();
            info.SetData(config.Encode);

            // 一時テーブルへの追加処理
            if (upMode == EnumUpdate.UPDATE_NORML && 
                config.UseBulkInsert() && 
                ECoreStatus.Mode == EnumMode.MODE_SETUP ) {
                // Bulk path, taken only for a normal update in setup mode with bulk insert on. The
                // insert command's parameters are cleared and rebound with all six fields, then
                // given to AddRow; the existence check is skipped.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);

                // Each buffered row counts as one change, even before anything is written.
                retValue.addParent(1);
                return retValue;
            }
            //親テーブルの処理
            i = AddParent(ref info.parentInfo, upMode);
            // AddParent returns 1 after an insert or update, otherwise 0.
            retValue.addParent(i);

            return retValue;
        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースに追加します。
        /// </summary>
        /// <param name="info">HYデータ構造体[in]</param>
        public int AddParent(ref BAMEIORIGIN info, EnumUpdate upMode)
        {
            EnumIsExist blnRet;
            int ret = 0;

            // 存在チェック
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                // Only normal and quick modes check the table. Any other mode returns 0 without
                // touching it.
                blnRet = this.CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (blnRet.Equals(EnumIsExist.NOT_EXIST))
                {
                    // No stored row for this KettoNum, so the record is inserted.
                    this.InsertDBParent(ref info, ref cmdP00_INS_N);
                    ret = 1;
                }
                else if (blnRet.Equals(EnumIsExist.EXIST_OLD))
                {
                    // The incoming MakeDate sorts after the stored one, so the row is updated.
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    ret = 1;
                }
                else
                {
                    // 変更なし
                }
            }

            // Stays 0 for EXIST_NEW and for unhandled modes.
            return ret;
        }

        /// <summary>
        /// テーブル情報ヘッダが存在するかどうかチェックします。
        /// </summary>
        /// <param name="info">HYデータ構造体[in]</param>
        private EnumIsExist CheckExistParent(ref BAMEIORIGIN info, ref DbCommand cmd)
        {
            EnumIsExist blnRet = EnumIsExist.NOT_EXIST;
            string dateExist = null;
            object objRet;

            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                // Without prepared statements, the key parameter is rebuilt from scratch on every
                // call.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                this.SetInfoParentKey(ref cmd, ref info);
            }
            else
            {
                // With prepared statements, the first call creates the key parameter and prepares
                // the command. Later calls reset _fillIdx and rebind it without clearing.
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

            // Returns the stored MakeDate for KettoNum. Null or DBNull, meaning no row or a NULL
            // value, is treated as NOT_EXIST.
            objRet = cmd.ExecuteScalar();
            if (DBNull.Value.Equals(objRet) | objRet == null)
            {
                blnRet = EnumIsExist.NOT_EXIST;
            }
            else
            {
                dateExist = System.Convert.ToString(objRet);
                // The dates are compared as strings, which matches numeric order for equal-length
                // digit strings. Incoming 00000010 against stored 00000009 gives EXIST_OLD. Equal
                // values give EXIST_NEW, so a repeated record is not rewritten.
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
        /// <param name="info">HYデータ構造体[in]</param>
        public void InsertDBParent(ref BAMEIORIGIN info, ref DbCommand cmd)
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
                // Same binding scheme as CheckExistParent, but with all six fields.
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

            // The insert must affect exactly one row; otherwise ER705 is raised.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("BAMEIORIGINデータのInsertに失敗しました。", EnumError.ER705);
            }

        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースから削除します。
        /// </summary>
        /// <param name="info">HYデータ構造体[in]</param>
        public void DeleteDBParent(ref BAMEIORIGIN info, ref DbCommand cmd)
        {
            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                // Only KettoNum is bound for deletion.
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

            // The delete must remove exactly one row; any other count raises ER706.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("BAMEIORIGINデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// テーブル情報ヘッダをデータベースを更新します。
        /// </summary>
        /// <param name="info">HYデータ構造体[in]</param>
        public void UpdateDBParent(ref BAMEIORIGIN info, ref DbCommand cmd)
        {
            // Prepareステートメントを使わない場合は、毎回SET情報を作る
            if (!config.UsePrepare())
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                // The six fields are bound first and so occupy the leading positional parameters.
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
                // KettoNum is appended once more after the six SET values to fill the last
                // positional parameter. With named parameters, the earlier binding already
                // supplies it.
                SetInfoParentKey(ref cmd, ref info);
            }

            // An update affecting anything other than one row raises ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("BAMEIORIGINデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }


        /// <summary>
        /// SET情報ヘッダを作成します。
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト[in]</param>
        /// <param name="info">HYデータ構造体[in]</param>
        public void SetInfoParent(ref DbCommand cmd, ref BAMEIORIGIN info)
        {
            // Binds the six BAMEIORIGIN fields in ParamBAMEIORIGIN order. With positional
            // parameters, this order decides which placeholder each value fills in the insert,
            // update and bulk SQL.
            SetParam(ref cmd, ref ECoreSql.ParamBAMEIORIGIN[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBAMEIORIGIN[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBAMEIORIGIN[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBAMEIORIGIN[3], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBAMEIORIGIN[4], ref info.Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBAMEIORIGIN[5], ref info.Origin, 64, ref config);
        }

        /// <summary>
        /// SET情報ヘッダを作成します。
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト[in]</param>
        /// <param name="info">HYデータ構造体[in]</param>
        public void SetInfoParentKey(ref DbCommand cmd, ref BAMEIORIGIN info)
        {
            // KettoNum alone is the key, reusing ParamBAMEIORIGIN[3] from SetInfoParent, so
            // select, delete and update locate a row by it.
            SetParam(ref cmd, ref ECoreSql.ParamBAMEIORIGIN[3], ref info.KettoNum, 10, ref config);
        }


        /// <summary>
        /// 接続中のデータベースを閉じます。
        /// </summary>
        public override void Close() {
            // Close only delegates to Dispose, which drops this class's references.
            Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public override void Dispose()
        {
            // Nulls the shared static references. Because they are static, every instance is
            // affected, and the constructor must run again before Add is used.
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
