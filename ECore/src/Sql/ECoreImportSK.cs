/*
 * Imports pedigree records keyed by KettoNum into a single table through the same two paths:
 * queueing rows into a bulk buffer during setup, or checking each key and then inserting or
 * updating it. The constructor creates the four commands on one connection and, when bulk insert
 * is configured, adds a buffer to the inherited bulkBuffers list. Add parses the current record
 * into a new JV_SK, then either fills the INSERT parameters and hands them to the buffer, or calls
 * AddParent. AddParent compares the stored MakeDate through CheckExistParent and writes only when
 * the key is new or the incoming record is later. The static fields make the connection, config,
 * commands and buffer shared by all instances.
 */
using System;
using System.Data.Common;
using ECore.Code;
using ECore.Struct;
using ECore.Ado;
using ECore.Util;

namespace ECore.Sql
{
    internal class ECoreImportSK : ECoreImportBase
    {
        #region Private Data Members
        /// <summary>
        /// Replaced with a new JV_SK on every Add call, so it only ever holds the current record.
        /// </summary>
        private static JV_SK info;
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
        public ECoreImportSK(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // Static assignment: a later constructor call changes the connection and config seen
            // by every instance, including ones built earlier.
            config      = eConfig;
            con         = cn;
            // The four commands share the connection passed in; nothing here opens it or checks
            // its state.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_SANKU;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_SANKU;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_SANKU;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_SANKU;

            // The bulk buffer is created only when UseBulkInsert is true, which is the same check
            // Add makes before calling AddRow.
            if (config.UseBulkInsert())
            {
                // Built from the INSERT text, so buffered rows follow the 26-parameter order that
                // SetInfoParent produces.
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
            info = new JV_SK();
            // SetData fills the new record using config.Encode before either path reads
            // info.parentInfo.
            info.SetData(config.Encode);

            // The bulk path needs UPDATE_NORML, bulk insert on, and MODE_SETUP all together; every
            // other combination takes the row-by-row path.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                // Parameters are cleared and _fillIdx reset for each record so all 26 values are
                // added again. The row is queued with no key check, and the method reports a count
                // of 1 for every record.
                cmdP00_INS_N.Parameters.Clear(); _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                ret.addParent(1);
                return ret;
            }

            // The count from AddParent, 0 or 1, is copied into the result.
            wk = AddParent(ref info.parentInfo, upMode);
            ret.addParent(wk);

            return ret;
        }

        /// <summary>
        ///  テーブルにレコードを登録（追加）
        /// </summary>
        /// <param name="info">チェック対象を格納したstruct構造体</param>
        /// <param name="upMode">更新モード</param>
        public int AddParent(ref SANKU info, EnumUpdate upMode)
        {
            // Modes other than UPDATE_NORML and UPDATE_QUICK leave the table untouched and return
            // 0. For a key that already exists, a write happens only when CheckExistParent reports
            // EXIST_OLD; EXIST_NEW returns 0.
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
        /// Looks up the row by KettoNum and reads a single value to compare with MakeDate. No row
        /// or a null value gives NOT_EXIST. If the incoming MakeDate sorts after the stored string
        /// under String.Compare, the result is EXIST_OLD; equal or earlier gives EXIST_NEW, so
        /// re-importing the same record changes nothing.
        /// </summary>
        private EnumIsExist CheckExistParent(ref SANKU info, ref DbCommand cmd)
        {
            EnumIsExist en = EnumIsExist.NOT_EXIST;
            String wkString = null;
            Object ret = null;
            if (config.UsePrepare())
            {
                // Parameters are created and the command prepared only while it has no parameters,
                // which happens on the first call; after that, _fillIdx is reset to 0 before
                // SetParam runs against the existing collection.
                var createParam = cmd.Parameters.Count == 0 ? true : false;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (createParam) cmd.Prepare();
            }
            else
            {
                // With prepare off, each call discards and re-adds the key parameter.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            ret = cmd.ExecuteScalar();
            // Both a null from ExecuteScalar (no matching row) and DBNull.Value (a null column)
            // count as not existing.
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
        /// Binds every column and expects ExecuteNonQuery to report one row; any other result
        /// throws ECoreException with ER705.
        /// </summary>
        public void InsertDBParent(ref SANKU info, ref DbCommand cmd)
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
                throw new ECoreException("SANKUデータのInsertに失敗しました。"
                , EnumError.ER705);
            }
        }
        #endregion

        #region DeleteDBParentメソッド
        /// <summary>
        /// Binds only KettoNum; unless exactly one row is deleted, ER706 is thrown, which includes
        /// the case where the key is absent.
        /// </summary>
        public void DeleteDBParent(ref SANKU info, ref DbCommand cmd)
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
                throw new ECoreException("SANKUデータの削除に失敗しました。"
                , EnumError.ER706);
            }
        }
        #endregion

        #region UpdateDBParentメソッド
        /// <summary>
        /// Binds all 26 columns; any affected-row count other than one throws ER714.
        /// </summary>
        public void UpdateDBParent(ref SANKU info, ref DbCommand cmd)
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

            // When IsNotNameParam is true, KettoNum is bound again after the 26 column values and
            // lands in the next parameter position.
            if (config.IsNotNameParam()) SetInfoParentKey(ref cmd, ref info);

            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("SANKUデータのUpdateに失敗しました。"
                , EnumError.ER714);
            }
        }
        #endregion

        #region DbCommandにInfoの値を設定する
        /// <summary>
        /// Adds parameters in ParamSANKU order 0 through 25, each with its fixed length. Reordering
        /// these calls would shift values against the INSERT and UPDATE texts, because _fillIdx
        /// advances with each call.
        /// </summary>
        public void SetInfoParent(ref DbCommand cmd, ref SANKU info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[2], ref info.MakeDate, 8, ref config);
            // 血統登録番号は数値のみであるため取出要変換
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[3], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[4], ref info.BirthDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[5], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[6], ref info.HinsyuCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[7], ref info.KeiroCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[8], ref info.SankuMochiKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[9], ref info.ImportYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[10], ref info.BreederCode, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[11], ref info.SanchiName, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[12], ref info.FNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[13], ref info.MNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[14], ref info.FFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[15], ref info.FMNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[16], ref info.MFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[17], ref info.MMNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[18], ref info.FFFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[19], ref info.FFMNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[20], ref info.FMFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[21], ref info.FMMNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[22], ref info.MFFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[23], ref info.MFMNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[24], ref info.MMFNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[25], ref info.MMMNum, 10, ref config);
        }
        #endregion

        #region DbCommandParentに主キーの値を設定する
        /// <summary>
        /// Binds only ParamSANKU[3] with length 10, the same slot SetInfoParent uses for KettoNum.
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref SANKU info)
        {
            // 血統登録番号は数値のみであるため取出要変換
            SetParam(ref cmd, ref ECoreSql.ParamSANKU[3], ref info.KettoNum, 10, ref config);
        }
        #endregion

        #region Closeメソッド
        /// <summary> 閉じる </summary>
        public override void Close()
        {
            // Delegates entirely to Dispose.
            Dispose();
        }
        #endregion

        #region Disposeメソッド
        /// <summary>
        /// Clears static references only, without closing the connection or disposing the commands,
        /// so all instances lose them at once.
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
