/*
 * Imports records into one table through four DbCommands (select, insert, update and delete)
 * created in the constructor. Add decodes a new JV_WC and either queues its parent struct into the
 * bulk buffer or passes it to AddParent, which uses CheckExistParent to compare MakeDate with the
 * stored row and then inserts, updates or leaves it. The connection, config, record and commands
 * are static and so shared by every instance; Close and Dispose set them to null.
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
    class ECoreImportWC : ECoreImportBase
    {
        private static JV_WC info;

        private static DbConnection con;
        private static ECoreConfig config;
        private static DbDataReader dr;
        private static DbCommand cmdP00_SEL_N;
        private static DbCommand cmdP00_INS_N;
        private static DbCommand cmdP00_DEL_N;
        private static DbCommand cmdP00_UPD_N;
        /// <summary>
        /// Stays null unless UseBulkInsert was true at construction; Add uses it only when that
        /// setting is true as well.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;

        /// <summary>
        /// Creates the four commands on the given connection and sets only their SQL text; the
        /// empty parameter collections are what the prepared paths check to decide when to call
        /// Prepare. Constructing another instance replaces these static commands for existing ones.
        /// </summary>
        public ECoreImportWC(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            ECoreImportWC.config = eConfig;
            con = cn;
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_WOOD_CHIP;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_WOOD_CHIP;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_WOOD_CHIP;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_WOOD_CHIP;

            if (config.UseBulkInsert())
            {
                // Built from the insert SQL with the value 1000 and added to the inherited
                // bulkBuffers list.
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
            info = new JV_WC();
            // The configured encoding is passed to SetData before either branch reads
            // info.parentInfo; only that parent part is written.
            info.SetData(config.Encode);

            //NORMがBulkInsert専用（Normal） + setup中は暗黙的にBulkInsertを使用
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && (ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_SETUP))
            {
                // Bulk path (UPDATE_NORML with bulk insert on during setup): parameters are
                // cleared so only this row's values go to AddRow. The same command serves
                // InsertDBParent, whose prepared path then sees an empty collection and prepares
                // again.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0; SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                // Counted as one row once queued; no existence or MakeDate check happens here.
                res.addParent(1);
                return res;
            }

            // Other cases go through the existence check and add 0 or 1 to the result.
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
        public int AddParent(ref WOOD_CHIP info, ECore.Code.EnumUpdate upMode)
        {
            int ret = 0;

            // Only the N set exists here, so UPDATE_QUICK behaves exactly like UPDATE_NORML and
            // never counts more than one row; any other mode returns 0.
            if ((upMode == ECore.Code.EnumUpdate.UPDATE_NORML) | (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK))
            {
                // EXIST_NEW falls through both branches: a stored row at least as new is neither
                // changed nor counted.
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
            return ret;
        }
        /// <summary>
        /// あなたが最新か比較してよ
        /// </summary>
        private EnumIsExist CheckExistParent(ref WOOD_CHIP info, ref DbCommand cmd)
        {
            // Starts as NOT_EXIST; the key SELECT's scalar result is treated as the stored
            // MakeDate.
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            String ChekMakeDate = null;

            object exRet = null;

            //SQLを実行
            if (config.UsePrepare())
            {
                //PreparedなのでSQLのパラメータNAMEの一致までは見ないことにする
                //ありえねーけど
                bool firstTime = cmd.Parameters.Count == 0;
                // An empty collection marks the first use, so Prepare runs once after the key
                // parameters are added; later calls reuse the collection and pass it through
                // SetInfoParentKey again.
                _fillIdx = 0; SetInfoParentKey(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0; SetInfoParentKey(ref cmd, ref info);
            }

            // No matching row gives null and a NULL value gives DBNull; both mean NOT_EXIST and
            // lead to an insert.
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
                // Plain string comparison: incoming 00000002 against stored 00000001 is greater,
                // so EXIST_OLD and an update; equal gives EXIST_NEW and no write. A null incoming
                // MakeDate sorts first, so an existing row is never updated for it.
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
        public void InsertDBParent(ref WOOD_CHIP info, ref DbCommand cmd)
        {
            //SQLを実行
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                // Insert binds the full 29-parameter set, while select and delete bind only the
                // four key fields.
                _fillIdx = 0; SetInfoParent(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0; SetInfoParent(ref cmd, ref info);
            }

            // Throws ER705 unless exactly one row was inserted, so a count of 0 is an error.
            if (cmd.ExecuteNonQuery() != 1)
                throw new ECoreException(
                    "WOOD_CHIPデータのInsertに失敗しました。", EnumError.ER705);
        }
        /// <summary>
        /// Delete共通関数
        /// </summary>
        /// <history>
        /// 2003/09/10 | GetInfoの返値をObjectからJV_XXに変更
        /// </history>
        public void DeleteDBParent(ref WOOD_CHIP info, ref DbCommand cmd)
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
                    "WOOD_CHIPデータの削除に失敗しました。", EnumError.ER706);
        }
        /// <summary>
        /// Update共通関数
        /// </summary>
        /// <history>
        /// 2003/09/10 | GetInfoの返値をObjectからJV_XXに変更
        /// </history>
        public void UpdateDBParent(ref WOOD_CHIP info, ref DbCommand cmd)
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
                // With IsNotNameParam true, the four key fields are appended after the full set,
                // continuing from the current _fillIdx rather than from 0.
                SetInfoParentKey(ref cmd, ref info);
            }
            // Throws ER714 unless exactly one row was updated.
            if (cmd.ExecuteNonQuery() != 1)
                throw new ECoreException(
                    "WOOD_CHIPデータのUpdateに失敗しました。", EnumError.ER714);
        }

        /// <summary>
        /// 共通アップデート文をがっちゃんこします。
        /// </summary>
        /// <history>
        /// 2008/07/07 | 登録区分変更
        /// </history>
        public void SetInfoParent(ref DbCommand cmd, ref WOOD_CHIP info)
        {
            // Binds parameter definitions 0 to 28 in index order, each with the field at that
            // index and its width for SetParam, e.g. 8 for ChokyoDate and 3 for each LapTime;
            // index 28 is LapTime1 with no HaronTime1 before it.
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[3], ref info.TresenKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[4], ref info.ChokyoDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[5], ref info.ChokyoTime, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[6], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[7], ref info.Course, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[8], ref info.BabaAround, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[9], ref info.reserved, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[10], ref info.HaronTime10, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[11], ref info.LapTime10, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[12], ref info.HaronTime9, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[13], ref info.LapTime9, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[14], ref info.HaronTime8, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[15], ref info.LapTime8, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[16], ref info.HaronTime7, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[17], ref info.LapTime7, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[18], ref info.HaronTime6, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[19], ref info.LapTime6, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[20], ref info.HaronTime5, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[21], ref info.LapTime5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[22], ref info.HaronTime4, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[23], ref info.LapTime4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[24], ref info.HaronTime3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[25], ref info.LapTime3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[26], ref info.HaronTime2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[27], ref info.LapTime2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[28], ref info.LapTime1, 3, ref config);
        }
        /// <summary>
        /// 共通アップデート文をがっちゃんこします。
        /// </summary>
        /// <history>
        /// PKと日付以外全部いれるの省略
        /// </history>
        public void SetInfoParentKey(ref DbCommand cmd, ref WOOD_CHIP info)
        {
            // Binds indexes 3 to 6 (TresenKubun, ChokyoDate, ChokyoTime, KettoNum), the four
            // fields that locate a row; MakeDate and the timing fields are left out.
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[3], ref info.TresenKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[4], ref info.ChokyoDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[5], ref info.ChokyoTime, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamWOOD_CHIP[6], ref info.KettoNum, 10, ref config);
        }
        /// <summary>
        /// 終了系処理
        /// </summary>
        public override void Close()
        {
            // Delegates to Dispose, so both behave the same.
            Dispose();
        }
        /// <summary>
        /// 終了系処理
        /// </summary>
        public override void Dispose()
        {
            // Only sets the shared static references to null, closing nothing; every instance
            // loses them, and Add fails on the null config until a constructor runs again.
            if (con != null)
                con = null;

            if (config != null)
                config = null;

            if (dr != null)
                dr = null;

            if (cmdP00_DEL_N != null)
                cmdP00_DEL_N = null;

            if (cmdP00_INS_N != null)
                cmdP00_INS_N = null;

            if (cmdP00_SEL_N != null)
                cmdP00_SEL_N = null;
        }
    }
}
