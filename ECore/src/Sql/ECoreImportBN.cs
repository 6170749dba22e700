/*
 * Loads BANUSI rows into the N and S tables from the current input. Each Add call builds a JV_BN
 * and either hands its row to a bulk insert buffer or writes it directly. On the direct path, the
 * row's owner code selects the stored make date. The row is then inserted when none exists,
 * updated when the incoming make date sorts later, and skipped otherwise. Normal mode writes only
 * the N table, and quick mode repeats the same check against the S table. The connection,
 * configuration and commands live in static fields set by the constructor, so the constructor must
 * run before Add.
 */
using System;
using System.Data.Common;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;
namespace ECore.Sql
{
    class ECoreImportBN : ECoreImportBase
    {
        /// <summary>
        /// Replaced on every Add call. Its parentInfo is the single BANUSI row that every write
        /// path below reads.
        /// </summary>
        private static JV_BN info;//馬主情報
        private static DbConnection con = null;//Connection
        private static ECoreConfig config = null;//コンフィグデータ
        private static DbDataReader dr;
        /// <summary>
        /// Commands for the N table. Because they are static, every instance shares them, and
        /// constructing another instance replaces them for all instances.
        /// </summary>
        private static DbCommand cmdP00_SEL_N = null, cmdP00_INS_N = null, cmdP00_DEL_N = null, cmdP00_UPD_N = null;//BANUSI
        /// <summary>
        /// Commands for the S table. Of these, AddParent reaches only the select, insert and update
        /// commands, and only in quick mode.
        /// </summary>
        private static DbCommand cmdP00_SEL_S = null, cmdP00_INS_S = null, cmdP00_DEL_S = null, cmdP00_UPD_S = null;//BANUSI_S
        /// <summary>
        /// Created only when bulk insert is enabled. Add checks the same setting before it uses
        /// this buffer.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;
        /// <summary>
        /// Keeps only the references passed by ref. Each command is created on this connection and
        /// gets its SQL text here, so Add can be called once this returns.
        /// </summary>
        public ECoreImportBN(ref DbConnection cn, ref ECoreConfig eConfig)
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
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_BANUSI;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_BANUSI;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_BANUSI;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_BANUSI;

            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_BANUSI;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_BANUSI;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_BANUSI;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_BANUSI;

            // The buffer takes the N table insert SQL as its template, with 1000 passed as given.
            // It is also added to the inherited bulkBuffers list.
            if (config.UseBulkInsert())
            {
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkBuffers.Add(bulkP00_N);
            }

        }

        /// <summary>
        /// Returns an UPDATE_RECORD whose parent count is the number of table writes done, or 1
        /// when the row was queued for bulk insert.
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            UPDATE_RECORD rec = new UPDATE_RECORD();
            rec.init();
            int res = 0;
            // A fresh JV_BN is filled through SetData using the configured encoding before either
            // path reads parentInfo.
            info = new JV_BN();
            info.SetData(config.Encode);

            // The bulk path needs all three conditions: normal mode, bulk insert on, and setup
            // mode. It does no existence check. The insert command's parameters are cleared and
            // refilled from the record, the command is passed to the buffer as one row, and the
            // count reported is 1.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                rec.addParent(1);
                return rec;
            }

            // Any other combination, such as normal mode outside setup or with bulk insert off,
            // takes the check-then-write path.
            res = AddParent(ref info.parentInfo, upMode);
            rec.addParent(res);
            return rec;
        }

        /// <summary>
        /// Returns how many tables were written, from 0 to 2. For example, in quick mode the N
        /// table may hold an equal make date (skip, 0) while the S table has no row (insert, 1),
        /// which gives 1. Modes other than normal and quick write nothing and return 0.
        /// </summary>
        public int AddParent(ref BANUSI info, EnumUpdate upMode)
        {
            EnumIsExist chk;
            int res = 0;
            // The N table is handled in both normal and quick mode. An EXIST_NEW result means the
            // stored row is as new or newer, so it is neither written nor counted.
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
            // Quick mode also brings the S table up to date, using its own commands but the same
            // record.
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

        #region "BANUSI"
        /// <summary>
        /// Binds only the owner code key, reads one scalar, and treats that scalar as the stored
        /// make date to choose between insert, update and skip.
        /// </summary>
        private EnumIsExist CheckExistParent(ref BANUSI info, ref DbCommand cmd)
        {

            EnumIsExist res = EnumIsExist.NOT_EXIST;
            string makeDate = null;
            object wk = null;
            //パラメータ付与
            if (config.UsePrepare())
            {
                // With prepare on, the parameter list is not cleared. The command is prepared only
                // when it had no parameters before this fill, which is its first use.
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
                // Without prepare, the parameters are rebuilt on every call. _fillIdx is reset
                // before each fill, as in every other fill in this class.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            // ExecuteScalar returns null when the select yields no row, and DBNull when the value
            // is null. Both mean no existing row.
            wk = cmd.ExecuteScalar();
            if (System.DBNull.Value.Equals(wk) || wk == null)
            {
                res = EnumIsExist.NOT_EXIST;
            }
            else
            {
                makeDate = Convert.ToString(wk);
                // String.Compare compares the make dates as text. For example, incoming 00000002
                // against stored 00000001 is positive, giving EXIST_OLD and an update. An equal or
                // larger stored value gives EXIST_NEW and no write.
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
        /// 指定ファイルより取得した馬主データを反映する(親テーブルのみ)
        /// </summary>
        /// <param name="info">馬主情報</param>
        public void InsertDBParent(ref BANUSI info, ref DbCommand cmd)
        {

            //パラメータ付与
            if (config.UsePrepare())
            {
                // Uses the same prepare rule as the existence check: prepare on the first fill
                // only, then keep the parameter list.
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

            // Exactly one affected row is required. Any other count throws ER705, which also stops
            // the rest of the current AddParent call.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("BANUSIデータのInsertに失敗しました。", EnumError.ER705);
            }
        }


        /// <summary>
        /// 指定馬主のデータを削除する
        /// </summary>
        /// <param name="info">馬主情報</param>
        public void DeleteDBParent(ref BANUSI info, ref DbCommand cmd)
        {
            //パラメータ付与
            if (config.UsePrepare())
            {
                // Only the key is bound, so the statement targets the row with this owner code.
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
            // Throws ER706 when the delete affects zero rows or more than one.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("BANUSIデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 指定馬主のデータを更新する
        /// </summary>
        /// <param name="info">馬主情報</param>
        public void UpdateDBParent(ref BANUSI info, ref DbCommand cmd)
        {
            //パラメータ付与
            if (config.UsePrepare())
            {
                // Binds the full column set, key included, in the same order as the insert.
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

            // When the configuration reports unnamed parameters, the key is bound a second time
            // after all the columns, so one more value follows the full set in position order.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            // The update must change exactly one row, or ER714 is thrown.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("BANUSIデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// パラメータをセットする
        /// </summary>
        public void SetInfoParent(ref DbCommand cmd, ref BANUSI info)
        {
            // Takes definitions from ECoreSql.ParamBANUSI by index 0 to 26 and passes each field
            // with a length. Every caller resets _fillIdx to 0 before calling this.
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[1], ref info.DataKubun, 1, ref config);
            // MakeDate, bound with length 8, is the value that CheckExistParent compares against
            // the stored one.
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[2], ref info.MakeDate, 8, ref config);
            // Index 3 is the owner code with length 6. SetInfoParentKey binds it alone with the
            // same definition.
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[3], ref info.BanusiCode, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[4], ref info.BanusiName_Co, 64, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[5], ref info.BanusiName, 64, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[6], ref info.BanusiNameKana, 50, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[7], ref info.BanusiNameEng, 100, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[8], ref info.Fukusyoku, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[9], ref info.H_SetYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[10], ref info.H_HonSyokinTotal, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[11], ref info.H_FukaSyokin, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[12], ref info.H_ChakuKaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[13], ref info.H_ChakuKaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[14], ref info.H_ChakuKaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[15], ref info.H_ChakuKaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[16], ref info.H_ChakuKaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[17], ref info.H_ChakuKaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[18], ref info.R_SetYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[19], ref info.R_HonSyokinTotal, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[20], ref info.R_FukaSyokin, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[21], ref info.R_ChakuKaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[22], ref info.R_ChakuKaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[23], ref info.R_ChakuKaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[24], ref info.R_ChakuKaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[25], ref info.R_ChakuKaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[26], ref info.R_ChakuKaisu6, 6, ref config);


        }

        /// <summary>
        /// パラメータCMDにセットする（Keyのみ）
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref BANUSI info)
        {
            // Binds only BanusiCode, through the same index 3 definition and length 6 used in the
            // full set. The select, the delete and the trailing update key all rely on it.
            SetParam(ref cmd, ref ECoreSql.ParamBANUSI[3], ref info.BanusiCode, 6, ref config);

        }
        #endregion
        #endregion
        /// <summary>
        /// Close only forwards to Dispose.
        /// </summary>
        public override void Close()
        {
            Dispose();
        }
        /// <summary>
        /// Sets the static references to null without disposing the commands or the connection.
        /// Because the fields are static, this affects every instance, so the constructor must run
        /// again before the next Add.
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
