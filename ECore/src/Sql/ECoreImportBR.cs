/*
 * Loads SEISAN rows into the N and S tables from the current input. Each Add call builds a JV_BR
 * and either passes its row to a bulk insert buffer or writes it directly. On the direct path, the
 * row's breeder code selects the stored make date. The row is then inserted when none exists,
 * updated when the incoming date sorts later, and skipped otherwise. Normal mode writes the N
 * table only, while quick mode also applies the same steps to the S table. The static connection,
 * configuration and commands are set by the constructor, which must therefore run before Add.
 */
using System;
using System.Data.Common;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;
namespace ECore.Sql
{
    class ECoreImportBR : ECoreImportBase
    {
        /// <summary>
        /// Rebuilt on every Add call. Its parentInfo is the single SEISAN row read by all the write
        /// paths below.
        /// </summary>
        private static JV_BR info;//生産者情報
        private static DbConnection con = null;//Connection
        private static ECoreConfig config = null;//コンフィグデータ
        private static DbDataReader dr;
        /// <summary>
        /// Commands for the N table. Being static, they are shared by all instances, and a second
        /// constructor call replaces them everywhere.
        /// </summary>
        private static DbCommand cmdP00_SEL_N = null, cmdP00_INS_N = null, cmdP00_DEL_N = null, cmdP00_UPD_N = null;//SEISAN
        /// <summary>
        /// Commands for the S table. AddParent uses the select, insert and update commands here,
        /// and only in quick mode.
        /// </summary>
        private static DbCommand cmdP00_SEL_S = null, cmdP00_INS_S = null, cmdP00_DEL_S = null, cmdP00_UPD_S = null;//SEISAN_S
        /// <summary>
        /// Exists only when bulk insert is enabled. Add tests the same setting before touching it.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;
        /// <summary>
        /// Stores only the references passed by ref. All eight commands are created on this
        /// connection and receive their SQL text here, after which Add can be called.
        /// </summary>
        public ECoreImportBR(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            config = eConfig;
            //接続保持
            con = cn;
            //コマンド取得
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();

            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();
            //SQL取得
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_SEISAN;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_SEISAN;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_SEISAN;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_SEISAN;

            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_SEISAN;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_SEISAN;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_SEISAN;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_SEISAN;

            // The bulk buffer uses the N table insert SQL as its template, with 1000 passed as
            // given. It is added to the inherited bulkBuffers list.
            if (config.UseBulkInsert())
            {
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkBuffers.Add(bulkP00_N);
            }

        }

        /// <summary>
        /// The parent count in the returned UPDATE_RECORD is the number of table writes, or 1 when
        /// the row was only queued for bulk insert.
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            UPDATE_RECORD rec = new UPDATE_RECORD();
            rec.init();
            int res = 0;
            // A new JV_BR is filled by SetData with the configured encoding, so parentInfo
            // reflects the current input.
            info = new JV_BR();
            info.SetData(config.Encode);

            // The bulk path is taken only in normal mode with bulk insert on during setup mode,
            // and it skips the existence check. The insert command's parameters are cleared,
            // refilled and handed to the buffer as one row, and the count is reported as 1.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                rec.addParent(1);
                return rec;
            }

            // All other cases, including normal mode outside setup, go through AddParent's
            // check-then-write steps.
            res = AddParent(ref info.parentInfo, upMode);
            rec.addParent(res);
            return rec;
        }

        /// <summary>
        /// Returns the number of tables written, from 0 to 2. For example, in quick mode a missing
        /// N row (insert, 1) and an outdated S row (update, 1) give 2. Any mode other than normal
        /// or quick returns 0.
        /// </summary>
        public int AddParent(ref SEISAN info, EnumUpdate upMode)
        {
            EnumIsExist chk;
            int res = 0;
            // Both normal and quick mode process the N table. EXIST_NEW leaves the stored row
            // untouched and adds nothing to the count.
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                chk = CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (chk.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    res++;
                }
                else if (chk.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    res++;
                }
            }
            // In quick mode the S table gets the same check, insert or update as the N table,
            // using its own commands.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                chk = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (chk.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    res++;
                }
                else if (chk.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    res++;
                }
            }
            return res;
        }
        #region "PRIVATE"

        #region "SEISAN"
        /// <summary>
        /// Binds only the breeder code key and reads one scalar. That scalar is compared as the
        /// stored make date to choose between insert, update and skip.
        /// </summary>
        private EnumIsExist CheckExistParent(ref SEISAN info, ref DbCommand cmd)
        {

            EnumIsExist res = EnumIsExist.NOT_EXIST;
            string makeDate = null;
            object wk = null;
            //パラメータ付与
            if (config.UsePrepare())
            {
                // With prepare on, the parameter list is kept between calls. The command is
                // prepared only when it had no parameters before this fill, which is its first
                // use.
                bool setPrepare = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);

                if (setPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                // Without prepare, the parameters are cleared and rebuilt on each call, with
                // _fillIdx reset first.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            // ExecuteScalar returns null for no row and DBNull for a null value. Both are read as
            // no existing row.
            wk = cmd.ExecuteScalar();
            if (System.DBNull.Value.Equals(wk) || wk == null)
            {
                res = EnumIsExist.NOT_EXIST;
            }
            else
            {
                makeDate = Convert.ToString(wk);
                // The make dates are compared as text. For example, incoming 00000005 against
                // stored 00000003 is positive, giving EXIST_OLD and an update. An equal or greater
                // stored value gives EXIST_NEW and no write.
                if (String.Compare(info.MakeDate, makeDate) > 0)
                {
                    res = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    res = EnumIsExist.EXIST_NEW;
                }
            }
            return res;
        }


        /// <summary>
        /// 指定ファイルより取得した生産者データを反映する(親テーブルのみ)
        /// </summary>
        /// <param name="info">生産者情報</param>
        public void InsertDBParent(ref SEISAN info, ref DbCommand cmd)
        {

            //パラメータ付与
            if (config.UsePrepare())
            {
                // Prepares once, on the command's first fill, and keeps the parameters afterwards,
                // just like the existence check.
                bool setPrepare = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);

                if (setPrepare)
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

            // Anything other than exactly one inserted row throws ER705, and the rest of the
            // current AddParent call is not run.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("SEISANデータのInsertに失敗しました。", EnumError.ER705);
            }
        }


        /// <summary>
        /// 指定生産者のデータを削除する
        /// </summary>
        /// <param name="info">生産者情報</param>
        public void DeleteDBParent(ref SEISAN info, ref DbCommand cmd)
        {
            //パラメータ付与
            if (config.UsePrepare())
            {
                // Only the breeder code is bound, so the statement targets that single key.
                bool setPrepare = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);

                if (setPrepare)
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
            // Throws ER706 unless exactly one row is deleted.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("SEISANデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 指定生産者のデータを更新する
        /// </summary>
        /// <param name="info">生産者情報</param>
        public void UpdateDBParent(ref SEISAN info, ref DbCommand cmd)
        {
            //パラメータ付与
            if (config.UsePrepare())
            {
                // Binds every column, key included, in insert order.
                bool setPrepare = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);

                if (setPrepare)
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

            // With unnamed parameters, the breeder code is appended again after all the columns,
            // so an extra key value follows the full set in position order.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            // Exactly one row must be updated, or ER714 is thrown.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("SEISANデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// パラメータをセットする
        /// </summary>
        public void SetInfoParent(ref DbCommand cmd, ref SEISAN info)
        {
            // Takes definitions from ECoreSql.ParamSEISAN by index 0 to 26, each with its field
            // and a length. Callers always reset _fillIdx to 0 first.
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[1], ref info.DataKubun, 1, ref config);
            // MakeDate, with length 8, is the value that CheckExistParent compares against the
            // stored make date.
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[2], ref info.MakeDate, 8, ref config);
            // Index 3 is the breeder code with length 8. SetInfoParentKey binds this same
            // definition on its own.
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[3], ref info.BreederCode, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[4], ref info.BreederName_Co, 72, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[5], ref info.BreederName, 72, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[6], ref info.BreederNameKana, 72, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[7], ref info.BreederNameEng, 168, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[8], ref info.Address, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[9], ref info.H_SetYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[10], ref info.H_HonSyokinTotal, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[11], ref info.H_FukaSyokin, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[12], ref info.H_ChakuKaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[13], ref info.H_ChakuKaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[14], ref info.H_ChakuKaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[15], ref info.H_ChakuKaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[16], ref info.H_ChakuKaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[17], ref info.H_ChakuKaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[18], ref info.R_SetYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[19], ref info.R_HonSyokinTotal, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[20], ref info.R_FukaSyokin, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[21], ref info.R_ChakuKaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[22], ref info.R_ChakuKaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[23], ref info.R_ChakuKaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[24], ref info.R_ChakuKaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[25], ref info.R_ChakuKaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[26], ref info.R_ChakuKaisu6, 6, ref config);


        }

        /// <summary>
        /// パラメータCMDにセットする（Keyのみ）
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref SEISAN info)
        {
            // Binds BreederCode alone with the index 3 definition and length 8. The select, the
            // delete and the trailing update key all depend on it.
            SetParam(ref cmd, ref ECoreSql.ParamSEISAN[3], ref info.BreederCode, 8, ref config);

        }
        #endregion
        #endregion
        /// <summary>
        /// Close simply forwards to Dispose.
        /// </summary>
        public override void Close()
        {
            Dispose();
        }
        /// <summary>
        /// Nulls the static references without disposing the commands or the connection. Since the
        /// fields are static, every instance is affected, and the constructor has to run again
        /// before Add.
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

    }
}
