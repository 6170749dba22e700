/*
 * Imports breeding-registration records into a single table, one record per Add call, either by
 * queueing rows into a bulk buffer or by a per-row check-then-insert-or-update. The constructor
 * creates the SELECT, INSERT, DELETE and UPDATE commands on the given connection and, when bulk
 * insert is configured, adds a bulk buffer to the inherited bulkBuffers list. Add parses the
 * current record into a new JV_HN and picks the bulk path or AddParent. AddParent asks
 * CheckExistParent whether the key exists and how its stored MakeDate compares, then calls
 * InsertDBParent or UpdateDBParent. All fields are static, so every instance shares one
 * connection, config, command set and buffer.
 */
using System;
using System.Data.Common;
using ECore.Code;
using ECore.Struct;
using ECore.Ado;
using ECore.Util;

namespace ECore.Sql
{
    internal class ECoreImportHN : ECoreImportBase
    {
        #region Private Data Members
        /// <summary>
        /// Holds the record parsed by the latest Add call; each call replaces it with a new JV_HN.
        /// </summary>
        private static JV_HN info;
        #endregion

        #region fields

        // 接続オブジェクト
        private static DbConnection con;

        // 設定
        private static ECoreConfig config;

        // DataReader
        private static DbDataReader dr;

        // SQL DbCommand
        private static DbCommand cmdP00_SEL_N;              // SELECT
        private static DbCommand cmdP00_INS_N;              // INSERT
        private static DbCommand cmdP00_DEL_N;              // DELETE
        private static DbCommand cmdP00_UPD_N;              // UPDATE

        // Bulk Buffer
        private static ECoreBulkUpsert bulkP00_N;
        #endregion

        #region コンストラクタ(1)
        /// <summary>
        /// 引数付コンストラクタ
        /// </summary>
        /// <param name="cn">DbConnection</param>
        /// <param name="eConfig">ECoreConfig</param>
        public ECoreImportHN(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // These fields are static, so building a second instance re-points every existing
            // instance at the new connection and config.
            config      = eConfig;
            con         = cn;
            // All four commands come from the same connection; the constructor only creates them
            // and does not open the connection or execute anything.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_HANSYOKU;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_HANSYOKU;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_HANSYOKU;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_HANSYOKU;

            // The buffer exists only under this condition, and Add touches bulkP00_N only when the
            // same UseBulkInsert check passes.
            if (config.UseBulkInsert())
            {
                // The buffer gets the INSERT text, so queued rows use the same column list and
                // parameter order that SetInfoParent builds.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkBuffers.Add(bulkP00_N);
            }

        }
        #endregion

        #region Add メソッド
        /// <summary> カテゴリ（機能）指定でテーブルにレコードを登録（追加） </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            UPDATE_RECORD ret = new UPDATE_RECORD();
            ret.init();

            int wk = 0;
            // A fresh JV_HN is created on every call and filled by SetData using the configured
            // encoding before any branch reads parentInfo.
            info = new JV_HN();
            info.SetData(config.Encode);

            // All three conditions must hold for the bulk path: UPDATE_QUICK, other modes, or any
            // mode outside MODE_SETUP take the row-by-row path even when bulk insert is on.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                // The INSERT command's parameters are cleared and _fillIdx reset for each queued
                // row, so SetInfoParent rebuilds all 19 values before the command goes to AddRow;
                // no existence check runs, and 1 is counted for every row.
                cmdP00_INS_N.Parameters.Clear(); _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                ret.addParent(1);
                return ret;
            }

            // AddParent returns 0 or 1, and that count is what the record reports.
            wk = AddParent(ref info.parentInfo, upMode);
            ret.addParent(wk);

            return ret;
        }

        /// <summary>
        ///  テーブルにレコードを登録（追加）
        /// </summary>
        /// <param name="info">チェック対象を格納したstruct構造体</param>
        /// <param name="upMode">更新モード</param>
        public int AddParent(ref HANSYOKU info, EnumUpdate upMode)
        {
            // Only UPDATE_NORML and UPDATE_QUICK touch the table; any other mode returns 0. When
            // the key is absent the row is inserted, when the stored row is older it is updated,
            // and when it is the same age or newer nothing is written and 0 comes back.
            EnumIsExist en = EnumIsExist.NOT_EXIST;
            int wk = 0;
            if (upMode == EnumUpdate.UPDATE_NORML
            | upMode == EnumUpdate.UPDATE_QUICK)
            {
                en = this.CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (en.Equals(EnumIsExist.NOT_EXIST))
                {
                    this.InsertDBParent(ref info, ref cmdP00_INS_N);
                    wk++;
                }
                else if (en.Equals(EnumIsExist.EXIST_OLD))
                {
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    wk++;
                }
            }
            return wk;
        }
        #endregion

        #region CheckExistParentメソッド
        /// <summary>
        /// Runs the SELECT bound with the key only and reads one scalar. Null or DBNull means
        /// NOT_EXIST. Otherwise String.Compare decides: an incoming MakeDate that sorts after the
        /// stored string gives EXIST_OLD, and an equal or earlier one gives EXIST_NEW. An equal
        /// MakeDate therefore never triggers an update.
        /// </summary>
        private EnumIsExist CheckExistParent(ref HANSYOKU info, ref DbCommand cmd)
        {
            EnumIsExist en = EnumIsExist.NOT_EXIST;
            String wkString = null;
            Object ret = null;
            if (config.UsePrepare())
            {
                // With prepare on, parameters are created and Prepare is called only while the
                // command has none, which is the first call; later calls reset _fillIdx to 0
                // before SetParam runs on the already-populated command.
                var createParam = cmd.Parameters.Count == 0 ? true : false;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (createParam) cmd.Prepare();
            }
            else
            {
                // Without prepare, the parameters are rebuilt from scratch on every call.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            ret = cmd.ExecuteScalar();
            // ExecuteScalar gives null when no row matches and DBNull.Value when the column is
            // null, and both are treated as a missing key.
            if (DBNull.Value.Equals(ret) | ret == null)
            {
                en = EnumIsExist.NOT_EXIST;
            }
            else
            {
                wkString = Convert.ToString(ret);
                if (String.Compare(info.MakeDate, wkString) > 0)
                {
                    en = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    en = EnumIsExist.EXIST_NEW;
                }
            }
            return en;
        }
        #endregion

        #region InsertDBParentメソッド
        /// <summary>
        /// Binds all 19 columns and requires exactly one affected row; any other count throws
        /// ECoreException with ER705.
        /// </summary>
        public void InsertDBParent(ref HANSYOKU info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                var createParam = cmd.Parameters.Count == 0 ? true : false;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (createParam) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HANSYOKUデータのInsertに失敗しました。"
                , EnumError.ER705);
            }
        }
        #endregion

        #region DeleteDBParentメソッド
        /// <summary>
        /// Binds only the key and requires exactly one deleted row, so a key that matches nothing
        /// throws ER706.
        /// </summary>
        public void DeleteDBParent(ref HANSYOKU info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                var createParam = cmd.Parameters.Count == 0 ? true : false;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (createParam) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HANSYOKUデータの削除に失敗しました。"
                , EnumError.ER706);
            }
        }
        #endregion

        #region UpdateDBParentメソッド
        /// <summary>
        /// Binds all 19 columns; any affected-row count other than one throws ER714.
        /// </summary>
        public void UpdateDBParent(ref HANSYOKU info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                var createParam = cmd.Parameters.Count == 0 ? true : false;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (createParam) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }

            // When IsNotNameParam is true, the key is bound a second time after the 19 column
            // values, so it takes the next parameter position.
            if (config.IsNotNameParam()) SetInfoParentKey(ref cmd, ref info);

            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HANSYOKUデータのUpdateに失敗しました。"
                , EnumError.ER714);
            }
        }
        #endregion

        #region DbCommandにInfoの値を設定する
        /// <summary>
        /// Adds parameters in ParamHANSYOKU index order 0 through 18, each with its fixed length.
        /// This order must stay in line with the INSERT and UPDATE texts and with the shared
        /// _fillIdx counter.
        /// </summary>
        public void SetInfoParent(ref DbCommand cmd, ref HANSYOKU info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[2], ref info.MakeDate, 8, ref config);
            // 繁殖登録番号は数値のみであるため取出要変換
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[3], ref info.HansyokuNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[4], ref info.Reserved, 8, ref config);
            // 血統登録番号は数値のみであるため取出要変換
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[5], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[6], ref info.DelKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[7], ref info.Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[8], ref info.BameiKana, 40, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[9], ref info.BameiEng, 80, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[10], ref info.BirthYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[11], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[12], ref info.HinsyuCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[13], ref info.KeiroCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[14], ref info.HansyokuMochiKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[15], ref info.ImportYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[16], ref info.SanchiName, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[17], ref info.HansyokuFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[18], ref info.HansyokuMNum, 10, ref config);
        }
        #endregion

        #region DbCommandParentに主キーの値を設定する
        /// <summary>
        /// Binds only ParamHANSYOKU[3], the same slot and length 10 that SetInfoParent uses for
        /// HansyokuNum.
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref HANSYOKU info)
        {
            // 繁殖登録番号は数値のみであるため取出要変換
            SetParam(ref cmd, ref ECoreSql.ParamHANSYOKU[3], ref info.HansyokuNum, 10, ref config);
        }
        #endregion

        #region Closeメソッド
        /// <summary> 閉じる </summary>
        public override void Close()
        {
            // Close does nothing beyond Dispose.
            Dispose();
        }
        #endregion

        #region Disposeメソッド
        /// <summary>
        /// Only sets static references to null; it neither closes the connection nor disposes the
        /// commands. Because the fields are static, this affects every instance.
        /// </summary>
        public override void Dispose()
        {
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
        #endregion
    }
}
