/*
 * Writes records held in a JV_UM structure into database tables through ADO.NET DbCommand objects,
 * deciding for each record whether to insert, update or leave the row alone. The constructor
 * creates twelve commands on one connection: a select, insert, delete, full update and two split
 * updates for each of two command sets whose SQL names end in N and S. When bulk insert is
 * configured, it also creates a bulk buffer for the N insert. Add fills the shared info value and
 * then either queues a bulk row or calls AddParent, which looks the row up by its key and compares
 * the incoming MakeDate with what the select returns. The insert, update and delete helpers bind
 * parameters through the SetInfoParent methods, prepare a command on its first use when
 * configured, and throw ECoreException unless exactly one row is affected. All state is held in
 * static fields, so every instance shares one connection, one configuration and one set of
 * commands.
 */
using System;
using System.Data.Common;

namespace ECore.Sql
{
    /// <summary>
    /// Relies on members inherited from ECoreImportBase: SetParam binds one value, _fillIdx is
    /// reset to 0 before every binding pass, and bulkBuffers receives the bulk buffer. The expected
    /// call order is construction, then one Add per record, then Close or Dispose.
    /// </summary>
    internal class ECoreImportUM : ECoreImportBase
    {
        /// <summary>
        /// Static record that Add resets and fills for each call. AddParent and the helpers receive
        /// its parentInfo member by ref, so they work on this same storage rather than on a
        /// separate copy.
        /// </summary>
        private static ECore.Struct.JV_UM info;
        /// <summary>
        /// Connection that every command below is created on. It is stored here only; nothing in
        /// this class opens or closes it.
        /// </summary>
        private static DbConnection con;
        /// <summary>
        /// Settings read on almost every call: UseBulkInsert, UsePrepare, IsDivideSql,
        /// IsNotNameParam and Encode. They choose the bulk, prepare, split-update and extra-key
        /// paths.
        /// </summary>
        private static ECore.Util.ECoreConfig config;
        private static DbDataReader dr;
        /// <summary>
        /// The _N commands are used for both UPDATE_NORML and UPDATE_QUICK. Each keeps its
        /// parameter collection between calls when UsePrepare is on, so the same DbCommand object
        /// must stay with the same SQL text for as long as this class runs.
        /// </summary>
        private static DbCommand cmdP00_SEL_N;
        private static DbCommand cmdP00_INS_N;
        private static DbCommand cmdP00_DEL_N;
        private static DbCommand cmdP00_UPD_N;
        /// <summary>
        /// The Z1 and Z2 commands are run instead of the full update when IsDivideSql is true. Z2
        /// runs first, then Z1, and each must affect exactly one row.
        /// </summary>
        private static DbCommand cmdP00_UPD_N_Z1;
        private static DbCommand cmdP00_UPD_N_Z2;
        /// <summary>
        /// The _S commands are run only for UPDATE_QUICK, and only after the _N set has been
        /// handled for the same record.
        /// </summary>
        private static DbCommand cmdP00_SEL_S;
        private static DbCommand cmdP00_INS_S;
        private static DbCommand cmdP00_DEL_S;
        private static DbCommand cmdP00_UPD_S;
        private static DbCommand cmdP00_UPD_S_Z1;
        private static DbCommand cmdP00_UPD_S_Z2;

        /// <summary>
        /// This stays null unless UseBulkInsert returned true when the constructor ran. Add's bulk
        /// branch uses it without a null check, so that branch depends on the same setting still
        /// being true.
        /// </summary>
        private static ECore.Ado.ECoreBulkUpsert bulkP00_N;

        /// <summary>
        /// The ref parameters are only read, never reassigned. Because the fields are static, each
        /// new instance replaces the connection, configuration and every command for all instances
        /// that already exist.
        /// </summary>
        public ECoreImportUM(ref DbConnection cn, ref ECore.Util.ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;
            // All twelve commands are created on the same connection. No transaction or timeout is
            // set here, so they use whatever the provider gives a new command by default.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_UPD_N_Z1 = con.CreateCommand();
            cmdP00_UPD_N_Z2 = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();
            cmdP00_UPD_S_Z1 = con.CreateCommand();
            cmdP00_UPD_S_Z2 = con.CreateCommand();
            // The SQL texts come from ECoreSql. The placeholders in each text must match the order
            // and names in which SetInfoParent, SetInfoParentZ1, SetInfoParentZ2 and
            // SetInfoParentKey bind values. Otherwise values land in the wrong columns, or the
            // statement fails.
            cmdP00_SEL_N.CommandText = ECore.Sql.ECoreSql.SelectN_UMA;
            cmdP00_INS_N.CommandText = ECore.Sql.ECoreSql.InsertN_UMA;
            cmdP00_DEL_N.CommandText = ECore.Sql.ECoreSql.DeleteN_UMA;
            cmdP00_UPD_N.CommandText = ECore.Sql.ECoreSql.UpdateN_UMA;
            cmdP00_UPD_N_Z1.CommandText = ECore.Sql.ECoreSql.UpdateN_UMA_Z1;
            cmdP00_UPD_N_Z2.CommandText = ECore.Sql.ECoreSql.UpdateN_UMA_Z2;
            cmdP00_SEL_S.CommandText = ECore.Sql.ECoreSql.SelectS_UMA;
            cmdP00_INS_S.CommandText = ECore.Sql.ECoreSql.InsertS_UMA;
            cmdP00_DEL_S.CommandText = ECore.Sql.ECoreSql.DeleteS_UMA;
            cmdP00_UPD_S.CommandText = ECore.Sql.ECoreSql.UpdateS_UMA;
            cmdP00_UPD_S_Z1.CommandText = ECore.Sql.ECoreSql.UpdateS_UMA_Z1;
            cmdP00_UPD_S_Z2.CommandText = ECore.Sql.ECoreSql.UpdateS_UMA_Z2;

            // The bulk buffer is created only once, at construction. Changing the bulk setting
            // later does not create or remove it.
            if (config.UseBulkInsert())
            {
                // The buffer receives the connection, the configuration, the N insert text and the
                // value 1000. Its rows are later built from cmdP00_INS_N's parameters in Add.
                bulkP00_N = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                // Registering the buffer in the inherited bulkBuffers collection makes it
                // reachable from code in the base class, beyond this file's own field.
                bulkBuffers.Add(bulkP00_N);
            }
        }

        /// <summary>
        /// Takes the next record and returns an UPDATE_RECORD that has had addParent called with
        /// the number of rows written or queued. That number is 1 on the bulk path, and 0, 1 or 2
        /// on the row-by-row path.
        /// </summary>
        public override ECore.Struct.UPDATE_RECORD Add(ECore.Code.EnumUpdate upMode)
        {
            ECore.Struct.UPDATE_RECORD record = default;
            // init is called on the freshly defaulted struct before addParent, so the count is
            // added to an initialised record.
            record.init();
            int count = 0;
            // Resetting info to default before SetData means any member that SetData does not
            // assign starts from its default. It does not carry over the previous record's value.
            info = default;
            info.SetData(config.Encode);
            // The bulk path needs all three conditions: normal update mode, bulk insert enabled,
            // and the global ECoreStatus.Mode equal to MODE_SETUP. UPDATE_QUICK, or any other
            // global mode, always takes the row-by-row path below, even when bulk insert is on.
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_SETUP)
            {
                // The parameters are cleared on every bulk row regardless of UsePrepare. In this
                // branch the insert command serves only as a template whose parameters are copied
                // into the bulk buffer. It is not executed here.
                cmdP00_INS_N.Parameters.Clear();
                // _fillIdx must be 0 before binding, because SetParam is called with it as
                // inherited state for the whole binding pass.
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                // No existence check runs on this path. Each record is handed to the buffer as an
                // insert and counted as 1, even if a row with the same key already exists.
                bulkP00_N.AddRow(cmdP00_INS_N);
                record.addParent(1);
                return record;
            }
            // Row-by-row path: AddParent selects, then inserts or updates each target table, and
            // reports how many statements changed a row.
            count = AddParent(ref info.parentInfo, upMode);
            record.addParent(count);
            return record;
        }

        /// <summary>
        /// Returns the number of tables written for this record, from 0 to 2. The N table is
        /// handled in UPDATE_NORML and UPDATE_QUICK, and the S table is handled again in
        /// UPDATE_QUICK. Example: QUICK mode where the key is missing from N, and S holds an older
        /// MakeDate, inserts into N and updates S, returning 2. Any other mode returns 0 without
        /// touching the database.
        /// </summary>
        public int AddParent(ref ECore.Struct.UMA info, ECore.Code.EnumUpdate upMode)
        {
            var isExist = ECore.Code.EnumIsExist.NOT_EXIST;
            int result = 0;
            // The non-short-circuit | evaluates both comparisons. Since both are plain enum
            // comparisons, the result is the same as ||.
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML | upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                // EXIST_NEW means the stored row is at least as recent as the incoming one.
                // Neither branch below runs for it, so the row is left as is and nothing is
                // counted.
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    result++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {
                    // With IsDivideSql, the full set of columns is written by two statements: Z2
                    // binds parameters 100 to 226, and Z1 binds 0 to 99. If Z1 throws after Z2 has
                    // run, the Z2 change is not undone by this method.
                    if (config.IsDivideSql())
                    {
                        UpdateDBParentZ2(ref info, ref cmdP00_UPD_N_Z2);
                        UpdateDBParentZ1(ref info, ref cmdP00_UPD_N_Z1);
                    }
                    else
                    {
                        UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    }
                    // Counted once per table, even on the split path that runs two update
                    // statements.
                    result++;
                }
            }

            // This second pass is independent of the first. The S table gets its own existence
            // check, so N and S can end up on different branches for the same record.
            if (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    result++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {
                    if (config.IsDivideSql())
                    {
                        UpdateDBParentZ2(ref info, ref cmdP00_UPD_S_Z2);
                        UpdateDBParentZ1(ref info, ref cmdP00_UPD_S_Z1);
                    }
                    else
                    {
                        UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    }
                    result++;
                }
            }

            // An exception from any helper leaves this method early, so a partial result is never
            // returned. The caller sees only the exception.
            return result;
        }

        /// <summary>
        /// Binds only the key parameter and runs the select as a scalar. A null or DBNull result
        /// means NOT_EXIST. Otherwise the returned value, as a string, is compared with the
        /// incoming MakeDate. For example, incoming "00000002" against a stored "00000001" compares
        /// greater, giving EXIST_OLD. Equal strings, or a greater stored value, give EXIST_NEW.
        /// </summary>
        private ECore.Code.EnumIsExist CheckExistParent(ref ECore.Struct.UMA info, ref DbCommand cmd)
        {
            var result = ECore.Code.EnumIsExist.NOT_EXIST;
            string val = null;
            object value = null;
            // Prepared mode: an empty parameter collection marks the first use of this command.
            // Prepare is then called once, after the first binding. Later calls keep the
            // collection and bind the key again with _fillIdx reset.
            if (config.UsePrepare())
            {
                bool needPrepare = cmd.Parameters.Count == 0;
                // Resetting _fillIdx before every binding pass ties the pass to the start of the
                // command's parameter order, whichever branch is taken.
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (needPrepare)
                {
                    // Prepare runs after SetInfoParentKey so that the parameters already exist
                    // when the provider prepares the statement.
                    cmd.Prepare();
                }
            }
            else
            {
                // Unprepared mode: the parameters are cleared and rebuilt on every call, so
                // nothing from a previous record remains bound.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            // ExecuteScalar returns the first column of the first row, or null when the select
            // returns no rows. DBNull comes back when that column holds a database NULL.
            value = cmd.ExecuteScalar();
            if (DBNull.Value.Equals(value) || value == null)
            {
                result = ECore.Code.EnumIsExist.NOT_EXIST;
            }
            else
            {
                // Convert.ToString turns whatever type the provider returns into text, so the
                // comparison below works on strings even when the column is not a string type.
                val = Convert.ToString(value);
                // string.Compare compares the two values as text rather than parsing them as
                // numbers. Only a strictly greater incoming value leads to an update, so replaying
                // the same record is a no-op.
                result = string.Compare(info.MakeDate, val) > 0 ? ECore.Code.EnumIsExist.EXIST_OLD : ECore.Code.EnumIsExist.EXIST_NEW;
            }
            return result;
        }

        /// <summary>
        /// Binds all 227 values, parameters 0 to 226, through SetInfoParent and executes the
        /// insert. Any affected-row count other than 1 raises ECoreException with ER705. A provider
        /// error from ExecuteNonQuery, such as a key conflict, propagates unchanged.
        /// </summary>
        public void InsertDBParent(ref ECore.Struct.UMA info, ref DbCommand cmd)
        {
            // Uses the same prepare-once pattern as CheckExistParent: an empty collection means
            // first use, and Prepare follows the first binding.
            if (config.UsePrepare())
            {
                bool needPrepare = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (needPrepare)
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
            // The exact check treats 0 rows, or more than one row, as failure.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("UMAデータのInsertに失敗しました。", ECore.Code.EnumError.ER705);
            }
        }

        /// <summary>
        /// Binds only the key parameter, parameter 3, and requires exactly one deleted row.
        /// Otherwise it throws ECoreException with ER706, so deleting an absent key is an error
        /// rather than a no-op.
        /// </summary>
        public void DeleteDBParent(ref ECore.Struct.UMA info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool needPrepare = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (needPrepare)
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
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("UMAデータの削除に失敗しました。", ECore.Code.EnumError.ER706);
            }
        }

        /// <summary>
        /// Writes all 227 values in one statement. With IsNotNameParam it binds the key again after
        /// them, so the key occupies the position after the field values. Anything other than
        /// exactly one affected row throws ER714.
        /// </summary>
        public void UpdateDBParent(ref ECore.Struct.UMA info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool needPrepare = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (needPrepare)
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
            // The extra key binding happens on every call, in both the prepared and unprepared
            // branches. In prepared mode it comes after Prepare on the first call, so that call's
            // parameter collection at prepare time contains only the SetInfoParent values.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            // ER714 is shared by UpdateDBParent, UpdateDBParentZ1 and UpdateDBParentZ2, so the
            // code alone does not show which of the three statements failed.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("UMAデータのUpdateに失敗しました。", ECore.Code.EnumError.ER714);
            }
        }

        /// <summary>
        /// First half of the split update: binds parameters 0 to 99 through SetInfoParentZ1, adds
        /// the key again when IsNotNameParam is set, and requires exactly one updated row.
        /// </summary>
        public void UpdateDBParentZ1(ref ECore.Struct.UMA info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool needPrepare = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentZ1(ref cmd, ref info);
                if (needPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentZ1(ref cmd, ref info);
            }
            // Under IsNotNameParam, the key comes after the 100 Z1 values in binding order.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("UMAデータのUpdateに失敗しました。", ECore.Code.EnumError.ER714);
            }
        }

        /// <summary>
        /// Second half of the split update: binds parameters 100 to 226 through SetInfoParentZ2.
        /// This half has no key field of its own, so the key is bound only when IsNotNameParam is
        /// set. AddParent calls it before Z1.
        /// </summary>
        public void UpdateDBParentZ2(ref ECore.Struct.UMA info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool needPrepare = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentZ2(ref cmd, ref info);
                if (needPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentZ2(ref cmd, ref info);
            }
            // Under IsNotNameParam, the key comes after the 127 Z2 values in binding order.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("UMAデータのUpdateに失敗しました。", ECore.Code.EnumError.ER714);
            }
        }

        /// <summary>
        /// Binds every field in ParamUMA order, indexes 0 to 226. Each call passes the parameter
        /// entry, the field by ref, a field width and the configuration. The widths are fixed per
        /// field, for example 2 for RecordSpec, 8 for MakeDate and 10 for KettoNum. The call order
        /// must stay aligned with the ParamUMA indexes and with the SQL texts.
        /// </summary>
        public void SetInfoParent(ref DbCommand cmd, ref ECore.Struct.UMA info)
        {
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[1], ref info.DataKubun, 1, ref config);
            // MakeDate, bound with width 8, is the value CheckExistParent compares against the
            // select result.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[2], ref info.MakeDate, 8, ref config);
            // KettoNum at index 3 is the same field SetInfoParentKey binds on its own for the
            // select, the delete and the extra key binding.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[3], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[4], ref info.DelKubun, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[5], ref info.RegDate, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[6], ref info.DelDate, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[7], ref info.BirthDate, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[8], ref info.Bamei, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[9], ref info.BameiKana, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[10], ref info.BameiEng, 60, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[11], ref info.ZaikyuFlag, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[12], ref info.Reserved, 19, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[13], ref info.UmaKigoCD, 2, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[14], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[15], ref info.HinsyuCD, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[16], ref info.KeiroCD, 2, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[17], ref info.Ketto3InfoHansyokuNum1, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[18], ref info.Ketto3InfoBamei1, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[19], ref info.Ketto3InfoHansyokuNum2, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[20], ref info.Ketto3InfoBamei2, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[21], ref info.Ketto3InfoHansyokuNum3, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[22], ref info.Ketto3InfoBamei3, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[23], ref info.Ketto3InfoHansyokuNum4, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[24], ref info.Ketto3InfoBamei4, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[25], ref info.Ketto3InfoHansyokuNum5, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[26], ref info.Ketto3InfoBamei5, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[27], ref info.Ketto3InfoHansyokuNum6, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[28], ref info.Ketto3InfoBamei6, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[29], ref info.Ketto3InfoHansyokuNum7, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[30], ref info.Ketto3InfoBamei7, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[31], ref info.Ketto3InfoHansyokuNum8, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[32], ref info.Ketto3InfoBamei8, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[33], ref info.Ketto3InfoHansyokuNum9, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[34], ref info.Ketto3InfoBamei9, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[35], ref info.Ketto3InfoHansyokuNum10, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[36], ref info.Ketto3InfoBamei10, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[37], ref info.Ketto3InfoHansyokuNum11, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[38], ref info.Ketto3InfoBamei11, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[39], ref info.Ketto3InfoHansyokuNum12, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[40], ref info.Ketto3InfoBamei12, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[41], ref info.Ketto3InfoHansyokuNum13, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[42], ref info.Ketto3InfoBamei13, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[43], ref info.Ketto3InfoHansyokuNum14, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[44], ref info.Ketto3InfoBamei14, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[45], ref info.TozaiCD, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[46], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[47], ref info.ChokyosiRyakusyo, 8, ref config);
            // Index pairs from 17 to 44 alternate between a width-10 field and a width-36 field,
            // numbered 1 to 14. Keeping that pattern intact keeps each field on its own ParamUMA
            // index.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[48], ref info.Syotai, 20, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[49], ref info.BreederCode, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[50], ref info.BreederName, 72, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[51], ref info.SanchiName, 20, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[52], ref info.BanusiCode, 6, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[53], ref info.BanusiName, 64, ref config);
            // From index 54 on, the widths drop to 9 and then 3. Every remaining field up to
            // RaceCount at index 226 uses width 3 except the six Ruikei fields.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[54], ref info.RuikeiHonsyoHeiti, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[55], ref info.RuikeiHonsyoSyogai, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[56], ref info.RuikeiFukaHeichi, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[57], ref info.RuikeiFukaSyogai, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[58], ref info.RuikeiSyutokuHeichi, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[59], ref info.RuikeiSyutokuSyogai, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[60], ref info.SogoChakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[61], ref info.SogoChakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[62], ref info.SogoChakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[63], ref info.SogoChakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[64], ref info.SogoChakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[65], ref info.SogoChakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[66], ref info.ChuoChakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[67], ref info.ChuoChakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[68], ref info.ChuoChakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[69], ref info.ChuoChakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[70], ref info.ChuoChakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[71], ref info.ChuoChakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[72], ref info.Ba1Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[73], ref info.Ba1Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[74], ref info.Ba1Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[75], ref info.Ba1Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[76], ref info.Ba1Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[77], ref info.Ba1Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[78], ref info.Ba2Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[79], ref info.Ba2Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[80], ref info.Ba2Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[81], ref info.Ba2Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[82], ref info.Ba2Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[83], ref info.Ba2Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[84], ref info.Ba3Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[85], ref info.Ba3Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[86], ref info.Ba3Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[87], ref info.Ba3Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[88], ref info.Ba3Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[89], ref info.Ba3Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[90], ref info.Ba4Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[91], ref info.Ba4Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[92], ref info.Ba4Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[93], ref info.Ba4Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[94], ref info.Ba4Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[95], ref info.Ba4Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[96], ref info.Ba5Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[97], ref info.Ba5Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[98], ref info.Ba5Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[99], ref info.Ba5Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[100], ref info.Ba5Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[101], ref info.Ba5Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[102], ref info.Ba6Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[103], ref info.Ba6Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[104], ref info.Ba6Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[105], ref info.Ba6Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[106], ref info.Ba6Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[107], ref info.Ba6Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[108], ref info.Ba7Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[109], ref info.Ba7Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[110], ref info.Ba7Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[111], ref info.Ba7Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[112], ref info.Ba7Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[113], ref info.Ba7Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[114], ref info.Jyotai1Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[115], ref info.Jyotai1Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[116], ref info.Jyotai1Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[117], ref info.Jyotai1Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[118], ref info.Jyotai1Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[119], ref info.Jyotai1Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[120], ref info.Jyotai2Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[121], ref info.Jyotai2Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[122], ref info.Jyotai2Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[123], ref info.Jyotai2Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[124], ref info.Jyotai2Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[125], ref info.Jyotai2Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[126], ref info.Jyotai3Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[127], ref info.Jyotai3Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[128], ref info.Jyotai3Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[129], ref info.Jyotai3Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[130], ref info.Jyotai3Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[131], ref info.Jyotai3Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[132], ref info.Jyotai4Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[133], ref info.Jyotai4Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[134], ref info.Jyotai4Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[135], ref info.Jyotai4Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[136], ref info.Jyotai4Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[137], ref info.Jyotai4Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[138], ref info.Jyotai5Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[139], ref info.Jyotai5Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[140], ref info.Jyotai5Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[141], ref info.Jyotai5Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[142], ref info.Jyotai5Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[143], ref info.Jyotai5Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[144], ref info.Jyotai6Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[145], ref info.Jyotai6Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[146], ref info.Jyotai6Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[147], ref info.Jyotai6Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[148], ref info.Jyotai6Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[149], ref info.Jyotai6Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[150], ref info.Jyotai7Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[151], ref info.Jyotai7Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[152], ref info.Jyotai7Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[153], ref info.Jyotai7Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[154], ref info.Jyotai7Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[155], ref info.Jyotai7Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[156], ref info.Jyotai8Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[157], ref info.Jyotai8Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[158], ref info.Jyotai8Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[159], ref info.Jyotai8Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[160], ref info.Jyotai8Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[161], ref info.Jyotai8Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[162], ref info.Jyotai9Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[163], ref info.Jyotai9Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[164], ref info.Jyotai9Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[165], ref info.Jyotai9Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[166], ref info.Jyotai9Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[167], ref info.Jyotai9Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[168], ref info.Jyotai10Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[169], ref info.Jyotai10Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[170], ref info.Jyotai10Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[171], ref info.Jyotai10Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[172], ref info.Jyotai10Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[173], ref info.Jyotai10Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[174], ref info.Jyotai11Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[175], ref info.Jyotai11Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[176], ref info.Jyotai11Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[177], ref info.Jyotai11Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[178], ref info.Jyotai11Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[179], ref info.Jyotai11Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[180], ref info.Jyotai12Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[181], ref info.Jyotai12Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[182], ref info.Jyotai12Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[183], ref info.Jyotai12Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[184], ref info.Jyotai12Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[185], ref info.Jyotai12Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[186], ref info.Kyori1Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[187], ref info.Kyori1Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[188], ref info.Kyori1Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[189], ref info.Kyori1Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[190], ref info.Kyori1Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[191], ref info.Kyori1Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[192], ref info.Kyori2Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[193], ref info.Kyori2Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[194], ref info.Kyori2Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[195], ref info.Kyori2Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[196], ref info.Kyori2Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[197], ref info.Kyori2Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[198], ref info.Kyori3Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[199], ref info.Kyori3Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[200], ref info.Kyori3Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[201], ref info.Kyori3Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[202], ref info.Kyori3Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[203], ref info.Kyori3Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[204], ref info.Kyori4Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[205], ref info.Kyori4Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[206], ref info.Kyori4Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[207], ref info.Kyori4Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[208], ref info.Kyori4Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[209], ref info.Kyori4Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[210], ref info.Kyori5Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[211], ref info.Kyori5Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[212], ref info.Kyori5Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[213], ref info.Kyori5Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[214], ref info.Kyori5Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[215], ref info.Kyori5Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[216], ref info.Kyori6Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[217], ref info.Kyori6Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[218], ref info.Kyori6Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[219], ref info.Kyori6Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[220], ref info.Kyori6Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[221], ref info.Kyori6Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[222], ref info.Kyakusitu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[223], ref info.Kyakusitu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[224], ref info.Kyakusitu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[225], ref info.Kyakusitu4, 3, ref config);
            // RaceCount at index 226 is the last parameter. Adding a field means extending
            // ParamUMA, this method, SetInfoParentZ2 and the SQL texts together.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[226], ref info.RaceCount, 3, ref config);
        }

        /// <summary>
        /// Binds the first 100 parameters, indexes 0 to 99, with the same fields and widths as the
        /// start of SetInfoParent. Together with SetInfoParentZ2, it covers exactly the indexes
        /// SetInfoParent binds.
        /// </summary>
        public void SetInfoParentZ1(ref DbCommand cmd, ref ECore.Struct.UMA info)
        {
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[3], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[4], ref info.DelKubun, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[5], ref info.RegDate, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[6], ref info.DelDate, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[7], ref info.BirthDate, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[8], ref info.Bamei, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[9], ref info.BameiKana, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[10], ref info.BameiEng, 60, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[11], ref info.ZaikyuFlag, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[12], ref info.Reserved, 19, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[13], ref info.UmaKigoCD, 2, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[14], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[15], ref info.HinsyuCD, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[16], ref info.KeiroCD, 2, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[17], ref info.Ketto3InfoHansyokuNum1, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[18], ref info.Ketto3InfoBamei1, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[19], ref info.Ketto3InfoHansyokuNum2, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[20], ref info.Ketto3InfoBamei2, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[21], ref info.Ketto3InfoHansyokuNum3, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[22], ref info.Ketto3InfoBamei3, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[23], ref info.Ketto3InfoHansyokuNum4, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[24], ref info.Ketto3InfoBamei4, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[25], ref info.Ketto3InfoHansyokuNum5, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[26], ref info.Ketto3InfoBamei5, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[27], ref info.Ketto3InfoHansyokuNum6, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[28], ref info.Ketto3InfoBamei6, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[29], ref info.Ketto3InfoHansyokuNum7, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[30], ref info.Ketto3InfoBamei7, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[31], ref info.Ketto3InfoHansyokuNum8, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[32], ref info.Ketto3InfoBamei8, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[33], ref info.Ketto3InfoHansyokuNum9, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[34], ref info.Ketto3InfoBamei9, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[35], ref info.Ketto3InfoHansyokuNum10, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[36], ref info.Ketto3InfoBamei10, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[37], ref info.Ketto3InfoHansyokuNum11, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[38], ref info.Ketto3InfoBamei11, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[39], ref info.Ketto3InfoHansyokuNum12, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[40], ref info.Ketto3InfoBamei12, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[41], ref info.Ketto3InfoHansyokuNum13, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[42], ref info.Ketto3InfoBamei13, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[43], ref info.Ketto3InfoHansyokuNum14, 10, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[44], ref info.Ketto3InfoBamei14, 36, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[45], ref info.TozaiCD, 1, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[46], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[47], ref info.ChokyosiRyakusyo, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[48], ref info.Syotai, 20, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[49], ref info.BreederCode, 8, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[50], ref info.BreederName, 72, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[51], ref info.SanchiName, 20, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[52], ref info.BanusiCode, 6, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[53], ref info.BanusiName, 64, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[54], ref info.RuikeiHonsyoHeiti, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[55], ref info.RuikeiHonsyoSyogai, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[56], ref info.RuikeiFukaHeichi, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[57], ref info.RuikeiFukaSyogai, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[58], ref info.RuikeiSyutokuHeichi, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[59], ref info.RuikeiSyutokuSyogai, 9, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[60], ref info.SogoChakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[61], ref info.SogoChakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[62], ref info.SogoChakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[63], ref info.SogoChakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[64], ref info.SogoChakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[65], ref info.SogoChakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[66], ref info.ChuoChakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[67], ref info.ChuoChakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[68], ref info.ChuoChakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[69], ref info.ChuoChakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[70], ref info.ChuoChakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[71], ref info.ChuoChakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[72], ref info.Ba1Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[73], ref info.Ba1Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[74], ref info.Ba1Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[75], ref info.Ba1Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[76], ref info.Ba1Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[77], ref info.Ba1Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[78], ref info.Ba2Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[79], ref info.Ba2Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[80], ref info.Ba2Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[81], ref info.Ba2Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[82], ref info.Ba2Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[83], ref info.Ba2Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[84], ref info.Ba3Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[85], ref info.Ba3Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[86], ref info.Ba3Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[87], ref info.Ba3Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[88], ref info.Ba3Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[89], ref info.Ba3Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[90], ref info.Ba4Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[91], ref info.Ba4Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[92], ref info.Ba4Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[93], ref info.Ba4Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[94], ref info.Ba4Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[95], ref info.Ba4Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[96], ref info.Ba5Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[97], ref info.Ba5Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[98], ref info.Ba5Chakukaisu3, 3, ref config);
            // The split falls at index 99/100, between Ba5Chakukaisu4 and Ba5Chakukaisu5.
            // UpdateN_UMA_Z1 and UpdateS_UMA_Z1 must expect values up to this one.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[99], ref info.Ba5Chakukaisu4, 3, ref config);
        }

        /// <summary>
        /// Binds indexes 100 to 226, 127 parameters, continuing exactly where SetInfoParentZ1
        /// stops. The key field is not in this range, which is why UpdateDBParentZ2 adds it
        /// separately when IsNotNameParam is set.
        /// </summary>
        public void SetInfoParentZ2(ref DbCommand cmd, ref ECore.Struct.UMA info)
        {
            // The Z2 statement starts from Ba5Chakukaisu5. It is bound first here even though its
            // ParamUMA index is 100, so index and binding position differ for this command.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[100], ref info.Ba5Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[101], ref info.Ba5Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[102], ref info.Ba6Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[103], ref info.Ba6Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[104], ref info.Ba6Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[105], ref info.Ba6Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[106], ref info.Ba6Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[107], ref info.Ba6Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[108], ref info.Ba7Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[109], ref info.Ba7Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[110], ref info.Ba7Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[111], ref info.Ba7Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[112], ref info.Ba7Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[113], ref info.Ba7Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[114], ref info.Jyotai1Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[115], ref info.Jyotai1Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[116], ref info.Jyotai1Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[117], ref info.Jyotai1Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[118], ref info.Jyotai1Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[119], ref info.Jyotai1Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[120], ref info.Jyotai2Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[121], ref info.Jyotai2Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[122], ref info.Jyotai2Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[123], ref info.Jyotai2Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[124], ref info.Jyotai2Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[125], ref info.Jyotai2Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[126], ref info.Jyotai3Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[127], ref info.Jyotai3Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[128], ref info.Jyotai3Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[129], ref info.Jyotai3Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[130], ref info.Jyotai3Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[131], ref info.Jyotai3Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[132], ref info.Jyotai4Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[133], ref info.Jyotai4Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[134], ref info.Jyotai4Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[135], ref info.Jyotai4Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[136], ref info.Jyotai4Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[137], ref info.Jyotai4Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[138], ref info.Jyotai5Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[139], ref info.Jyotai5Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[140], ref info.Jyotai5Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[141], ref info.Jyotai5Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[142], ref info.Jyotai5Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[143], ref info.Jyotai5Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[144], ref info.Jyotai6Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[145], ref info.Jyotai6Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[146], ref info.Jyotai6Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[147], ref info.Jyotai6Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[148], ref info.Jyotai6Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[149], ref info.Jyotai6Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[150], ref info.Jyotai7Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[151], ref info.Jyotai7Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[152], ref info.Jyotai7Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[153], ref info.Jyotai7Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[154], ref info.Jyotai7Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[155], ref info.Jyotai7Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[156], ref info.Jyotai8Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[157], ref info.Jyotai8Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[158], ref info.Jyotai8Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[159], ref info.Jyotai8Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[160], ref info.Jyotai8Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[161], ref info.Jyotai8Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[162], ref info.Jyotai9Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[163], ref info.Jyotai9Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[164], ref info.Jyotai9Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[165], ref info.Jyotai9Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[166], ref info.Jyotai9Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[167], ref info.Jyotai9Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[168], ref info.Jyotai10Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[169], ref info.Jyotai10Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[170], ref info.Jyotai10Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[171], ref info.Jyotai10Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[172], ref info.Jyotai10Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[173], ref info.Jyotai10Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[174], ref info.Jyotai11Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[175], ref info.Jyotai11Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[176], ref info.Jyotai11Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[177], ref info.Jyotai11Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[178], ref info.Jyotai11Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[179], ref info.Jyotai11Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[180], ref info.Jyotai12Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[181], ref info.Jyotai12Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[182], ref info.Jyotai12Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[183], ref info.Jyotai12Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[184], ref info.Jyotai12Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[185], ref info.Jyotai12Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[186], ref info.Kyori1Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[187], ref info.Kyori1Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[188], ref info.Kyori1Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[189], ref info.Kyori1Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[190], ref info.Kyori1Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[191], ref info.Kyori1Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[192], ref info.Kyori2Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[193], ref info.Kyori2Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[194], ref info.Kyori2Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[195], ref info.Kyori2Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[196], ref info.Kyori2Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[197], ref info.Kyori2Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[198], ref info.Kyori3Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[199], ref info.Kyori3Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[200], ref info.Kyori3Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[201], ref info.Kyori3Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[202], ref info.Kyori3Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[203], ref info.Kyori3Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[204], ref info.Kyori4Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[205], ref info.Kyori4Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[206], ref info.Kyori4Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[207], ref info.Kyori4Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[208], ref info.Kyori4Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[209], ref info.Kyori4Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[210], ref info.Kyori5Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[211], ref info.Kyori5Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[212], ref info.Kyori5Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[213], ref info.Kyori5Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[214], ref info.Kyori5Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[215], ref info.Kyori5Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[216], ref info.Kyori6Chakukaisu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[217], ref info.Kyori6Chakukaisu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[218], ref info.Kyori6Chakukaisu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[219], ref info.Kyori6Chakukaisu4, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[220], ref info.Kyori6Chakukaisu5, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[221], ref info.Kyori6Chakukaisu6, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[222], ref info.Kyakusitu1, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[223], ref info.Kyakusitu2, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[224], ref info.Kyakusitu3, 3, ref config);
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[225], ref info.Kyakusitu4, 3, ref config);
            // RaceCount closes the Z2 range, matching the last binding of SetInfoParent.
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[226], ref info.RaceCount, 3, ref config);
        }

        /// <summary>
        /// Binds only the key, ParamUMA index 3 with width 10. The select and delete use it alone,
        /// and the update methods append it under IsNotNameParam.
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref ECore.Struct.UMA info)
        {
            SetParam(ref cmd, ref ECore.Sql.ECoreSql.ParamUMA[3], ref info.KettoNum, 10, ref config);
        }

        /// <summary>
        /// Close has no separate logic. It goes straight to Dispose, so either call releases the
        /// same static references.
        /// </summary>
        public override void Close()
        {
            Dispose();
        }

        /// <summary>
        /// Sets the static connection, configuration, reader and the select, insert and delete
        /// command references to null. It does not call Dispose on any command or close the
        /// connection. Because the fields are static, this affects every instance at once.
        /// </summary>
        public override void Dispose()
        {
            // Each null check only skips the assignment when the field is already null, so calling
            // Dispose twice has the same effect as calling it once.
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
            // Only the DEL, INS and SEL commands are cleared here. The update commands and
            // bulkP00_N keep their references until a new constructor call replaces them.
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
