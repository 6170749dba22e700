/*
 * Imports records into a pair of tables through eight DbCommands, an N set and an S set of select,
 * insert, update and delete statements created in the constructor. Add decodes a new JV_JG and
 * either queues its parent struct into the bulk buffer or passes it to AddParent. AddParent asks
 * CheckExistParent how the stored row compares by MakeDate, then inserts, updates or leaves it.
 * Connection, config, record and commands are static, so every instance shares them and the latest
 * constructor call decides the connection for all.
 */
using System;
using ECore.Code;
using ECore.Struct;
using System.Data.Common;
using ECore.Util;
using ECore.Ado;

namespace ECore.Sql
{
    /// <summary>
    /// server側にこすときに使うんだわ
    /// </summary>
    class ECoreImportJG : ECoreImportBase
    {
        /// <summary>
        /// Only its parentInfo part is ever written to the database.
        /// </summary>
        private static JV_JG info;

        private static DbConnection con;
        private static ECoreConfig config;
        private static DbDataReader dr;
        private static DbCommand cmdP00_SEL_N;
        private static DbCommand cmdP00_INS_N;
        private static DbCommand cmdP00_DEL_N;
        private static DbCommand cmdP00_UPD_N;
        private static DbCommand cmdP00_SEL_S;
        private static DbCommand cmdP00_INS_S;
        private static DbCommand cmdP00_DEL_S;
        private static DbCommand cmdP00_UPD_S;
        /// <summary>
        /// Stays null unless UseBulkInsert was true at construction; Add touches it only when
        /// UseBulkInsert is true as well.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;

        /// <summary>
        /// Creates each command on the given connection and sets only its SQL text; no parameters
        /// are added here, and the prepared paths rely on that empty collection to know when to
        /// call Prepare.
        /// </summary>
        public ECoreImportJG(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            ECoreImportJG.config = eConfig;
            con = cn;
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_JOGAIBA;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_JOGAIBA;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_JOGAIBA;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_JOGAIBA;
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_JOGAIBA;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_JOGAIBA;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_JOGAIBA;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_JOGAIBA;

            if (config.UseBulkInsert())
            {
                // The bulk buffer is built from the N insert SQL with the value 1000 and added to
                // the inherited bulkBuffers list.
                bulkP00_N = new ECoreBulkUpsert(con, ref config,
                    cmdP00_INS_N.CommandText, 1000);
                bulkBuffers.Add(bulkP00_N);
            }
        }
        /// <summary>
        /// 2003/09/10 | GetInfoの返値をObjectからJV_BNに変更
        /// 2003/12/05 | 引数の順番＋プロパティ名変更
        /// </summary>
        public override UPDATE_RECORD Add(ECore.Code.EnumUpdate upMode)
        {
            UPDATE_RECORD res = new UPDATE_RECORD();
            res.init();

            int ret = 0;
            // SetData is given the configured encoding before either branch reads info.parentInfo.
            info = new JV_JG();
            info.SetData(config.Encode);

            //NORMがBulkInsert専用（Normal） + setup中は暗黙的にBulkInsertを使用
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && (ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_SETUP))
            {
                // Bulk path (UPDATE_NORML with bulk insert on during setup): parameters are
                // cleared so only this row's values go to AddRow. The command is shared with
                // InsertDBParent, whose prepared path then sees an empty collection and prepares
                // again.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0; SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                // Counted as one row as soon as it is queued; no existence or MakeDate check is
                // made on this path.
                res.addParent(1);
                return res;
            }

            // All other cases go through the existence check; AddParent returns 0, 1 or 2 rows
            // written.
            ret = AddParent(ref info.parentInfo, upMode);
            res.addParent(ret);

            return res;
        }
        /// <summary>
        /// Parentテーブル登録作業
        /// </summary>
        /// <history>
        /// 2003/09/10 | データ削除FLAG→EnumのUPDATE_QUICKのみ対応へ変更
        ///                EnumのUPDATE_NORMLにも対応へ変更
        /// </history>
        public int AddParent(ref JOGAIBA info, ECore.Code.EnumUpdate upMode)
        {
            int ret = 0;

            // UPDATE_NORML and UPDATE_QUICK both work on the N set; any other mode skips both
            // blocks and returns 0.
            if ((upMode == ECore.Code.EnumUpdate.UPDATE_NORML) | (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK))
            {
                // EXIST_NEW matches neither branch, so a stored row at least as new is left
                // unchanged and not counted.
                EnumIsExist existStatus = CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (existStatus.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    ret++;
                }
                else if (existStatus.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    ret++;
                }
            }//UPDATE_NORML
            // QUICK repeats the check on the S set, so one call can count two rows: a key missing
            // from N (insert, 1) and older in S (update, 1) returns 2.
            if (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                EnumIsExist existStatus = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (existStatus.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    ret++;
                }
                else if (existStatus.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    ret++;
                }
            }
            return ret;
        }
        /// <summary>
        /// あなたが最新か比較してよ
        /// </summary>
        private EnumIsExist CheckExistParent(ref JOGAIBA info, ref DbCommand cmd)
        {
            // Defaults to NOT_EXIST; the scalar returned by the key SELECT is treated as the
            // stored MakeDate.
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            String ChekMakeDate = null;

            object exRet = null;

            //SQLを実行
            if (config.UsePrepare())
            {
                //PreparedなのでSQLのパラメータNAMEの一致までは見ないことにする
                //ありえねーけど
                bool firstTime = cmd.Parameters.Count == 0;
                // On first use the collection is empty, which is the cue to Prepare after the key
                // parameters are added; later calls keep the collection and pass it through
                // SetInfoParentKey again.
                _fillIdx = 0; SetInfoParentKey(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0; SetInfoParentKey(ref cmd, ref info);
            }

            // ExecuteScalar yields null when no row matches and DBNull when the value is NULL;
            // both are NOT_EXIST, so the caller inserts.
            exRet = cmd.ExecuteScalar();

            //取得できたら比較
            if (System.DBNull.Value.Equals(exRet) | exRet == null)
            {
                ret = EnumIsExist.NOT_EXIST;
            }
            else
            {
                //どっちが新規か比較
                ChekMakeDate = Convert.ToString(exRet);
                // Compares strings, not parsed dates: incoming 00000002 against stored 00000001 is
                // greater, giving EXIST_OLD and an update; an equal value gives EXIST_NEW and no
                // write. A null incoming MakeDate sorts first, so an existing row is never updated
                // for it.
                if (String.Compare(info.MakeDate, ChekMakeDate) > 0)
                {
                    ret = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    ret = EnumIsExist.EXIST_NEW;
                }
            }
            return ret;
        }
        /// <summary>
        /// Insert共通関数
        /// </summary>
        /// <history>
        /// 2003/09/10 | GetInfoの返値をObjectからJV_XXに変更
        /// </history>
        public void InsertDBParent(ref JOGAIBA info, ref DbCommand cmd)
        {
            //SQLを実行
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0; SetInfoParent(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0; SetInfoParent(ref cmd, ref info);
            }

            // Any affected-row count other than exactly one, including 0, throws ER705.
            if (cmd.ExecuteNonQuery() != 1)
                throw new ECoreException(
                    "JOGAIBAデータのInsertに失敗しました。", EnumError.ER705);
        }
        /// <summary>
        /// Delete共通関数
        /// </summary>
        /// <history>
        /// 2003/09/10 | GetInfoの返値をObjectからJV_XXに変更
        /// </history>
        public void DeleteDBParent(ref JOGAIBA info, ref DbCommand cmd)
        {
            //SQLを実行
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0; SetInfoParentKey(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0; SetInfoParentKey(ref cmd, ref info);
            }
            // Throws ER706 unless exactly one row was deleted.
            if (cmd.ExecuteNonQuery() != 1)
                throw new ECoreException(
                    "JOGAIBAデータの削除に失敗しました。", EnumError.ER706);
        }
        /// <summary>
        /// Update共通関数
        /// </summary>
        /// <history>
        /// 2003/09/10 | GetInfoの返値をObjectからJV_XXに変更
        /// </history>
        public void UpdateDBParent(ref JOGAIBA info, ref DbCommand cmd)
        {
            //SQLを実行
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0; SetInfoParent(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0; SetInfoParent(ref cmd, ref info);
            }
            //SQL条件がNAMEの場合 + Prepared文はNAME合わせない
            if (config.IsNotNameParam())
            {
                // When IsNotNameParam is true the key fields are appended a second time after the
                // full set, continuing from the current _fillIdx instead of resetting it.
                SetInfoParentKey(ref cmd, ref info);
            }
            // Throws ER714 unless exactly one row was updated.
            if (cmd.ExecuteNonQuery() != 1)
                throw new ECoreException(
                    "JOGAIBAデータのUpdateに失敗しました。", EnumError.ER714);
        }

        /// <summary>
        /// 共通アップデート文をがっちゃんこします。
        /// </summary>
        /// <history>
        /// 2008/07/07 | 登録区分変更
        /// </history>
        public void SetInfoParent(ref DbCommand cmd, ref JOGAIBA info)
        {
            // Binds parameter definitions 0 to 13 in index order, each with the field at that
            // index; the number is the width passed to SetParam, e.g. 8 for MakeDate and 36 for
            // Bamei.
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[9], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[10], ref info.Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[11], ref info.ShutsubaTohyoJun, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[12], ref info.ShussoKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[13], ref info.JogaiJotaiKubun, 1, ref config);
        }
        /// <summary>
        /// 共通アップデート文をがっちゃんこします。
        /// </summary>
        /// <history>
        /// PKと日付以外全部いれるの省略
        /// </history>
        public void SetInfoParentKey(ref DbCommand cmd, ref JOGAIBA info)
        {
            // Binds indexes 3 to 9 and 11, the eight fields that locate a row; RecordSpec,
            // DataKubun, MakeDate, Bamei and indexes 12 and 13 are left out, and statements bound
            // with it receive these eight in this order.
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[9], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJOGAIBA[11], ref info.ShutsubaTohyoJun, 3, ref config);
        }
        /// <summary>
        /// 終了系処理
        /// </summary>
        public override void Close()
        {
            Dispose();
        }
        /// <summary>
        /// 終了系処理
        /// </summary>
        public override void Dispose()
        {
            // Sets the shared static references to null without closing them; every instance loses
            // them, and Add then fails on the null config until a constructor runs again.
            if (con != null)
                con = null;

            if (config != null)
                config = null;

            if (dr != null)
                dr = null;

            if (cmdP00_DEL_N != null)
                cmdP00_DEL_N = null;

            if (cmdP00_DEL_S != null)
                cmdP00_DEL_S = null;

            if (cmdP00_INS_N != null)
                cmdP00_INS_N = null;

            if (cmdP00_INS_S != null)
                cmdP00_INS_S = null;

            if (cmdP00_SEL_N != null)
                cmdP00_SEL_N = null;

            if (cmdP00_SEL_S != null)
                cmdP00_SEL_S = null;
        }
    }
}
