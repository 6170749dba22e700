/*
 * Imports TAISENGATA_MINING records. Each Add builds a JV_TM struct and either queues its parent
 * row into a bulk upsert buffer or writes it to the N table; in quick mode it also writes to the S
 * table. Each table has its own select, insert, delete and update commands, all created once in
 * the constructor. Every field, including the connection and config, is static and shared by all
 * instances. For each table, a keyed select returns the stored MakeDate, and a string comparison
 * with the incoming value decides between insert, update and no write, with the number of writes
 * reported back to the caller.
 */
using System;
using System.Data.Common;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;
using static ECore.Sql.ECoreSql;


namespace ECore.Sql
{
    /// <summary>
    /// 対戦型データマイニングをインポートするクラス
    /// </summary>
    internal class ECoreImportTM : ECoreImportBase
    {
        #region プライベート変数

        /// <summary>
        /// JV_TM
        /// </summary>
        static JV_TM info;

        /// <summary>
        /// コネクション
        /// </summary>
        private static DbConnection con;

        /// <summary>
        /// 設定
        /// </summary>
        private static ECoreConfig config;

        /// <summary>
        /// データリーダー
        /// </summary>
        private static DbDataReader dr;

        /// <summary>
        /// Pコマンド
        /// </summary>
        private static DbCommand cmdP00_SEL_N = null;
        /// <summary>
        /// The N commands are used in both NORML and QUICK modes. Each keeps its own parameter
        /// collection between records.
        /// </summary>
        private static DbCommand cmdP00_INS_N = null;
        private static DbCommand cmdP00_DEL_N = null;
        private static DbCommand cmdP00_UPD_N = null;
        /// <summary>
        /// The S commands mirror the N ones but use the S SQL texts. AddParent uses them only in
        /// UPDATE_QUICK mode.
        /// </summary>
        private static DbCommand cmdP00_SEL_S = null;
        private static DbCommand cmdP00_INS_S = null;
        private static DbCommand cmdP00_DEL_S = null;
        private static DbCommand cmdP00_UPD_S = null;
        /// <summary>
        /// Only N inserts can be buffered. The bulk path in Add runs only in normal mode, so S rows
        /// are never queued.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;


        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="eConfig"></param>
        public ECoreImportTM(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // Static assignment, so constructing another instance replaces the connection and
            // config for every existing one.
            config = eConfig;
            con = cn;

            // Eight commands from one connection: a separate select, insert, delete and update for
            // each of the N and S texts. In prepare mode each command is therefore prepared
            // independently on its first use.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            // The texts come from ECoreSql through the static using. Binding order in
            // SetInfoParent and SetInfoParentKey must fit them.
            cmdP00_SEL_N.CommandText = SelectN_TAISENGATA_MINING;
            cmdP00_INS_N.CommandText = InsertN_TAISENGATA_MINING;
            cmdP00_DEL_N.CommandText = DeleteN_TAISENGATA_MINING;
            cmdP00_UPD_N.CommandText = UpdateN_TAISENGATA_MINING;
            cmdP00_SEL_S.CommandText = SelectS_TAISENGATA_MINING;
            cmdP00_INS_S.CommandText = InsertS_TAISENGATA_MINING;
            cmdP00_DEL_S.CommandText = DeleteS_TAISENGATA_MINING;
            cmdP00_UPD_S.CommandText = UpdateS_TAISENGATA_MINING;
            // Created only when bulk insert is configured. Add checks UseBulkInsert again before
            // touching the buffer.
            if (config.UseBulkInsert())
            {
                   // The buffer uses the N insert SQL and is also registered in the shared
                   // bulkBuffers list.
                   bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                   bulkBuffers.Add(bulkP00_N);
            }

        }

        #region 処理メソッド

        /// <summary>
        /// 解析したデータをデータベース(DBtemp)に追加する
        /// </summary>
        /// <returns></returns>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            // The record is initialised before counts are added to it.
            var updateRecord = new UPDATE_RECORD();
            updateRecord.init();

            int id = 0;

            //対戦型データマイニング構造体初期化
            info = new JV_TM();
            // SetData fills the fresh struct using the configured Encode, and parentInfo is then
            // bound from it.
            info.SetData(config.Encode);

            // The bulk path requires normal mode, bulk insert enabled and setup mode all at once.
            // QUICK mode always takes the per-row path, even with bulk insert on.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                // Clearing leaves only this row's values on the insert command, even if earlier
                // non-bulk inserts left parameters there, before AddRow reads it. No existence
                // check is made on this path.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                // Reports 1 for each queued row, regardless of what the buffer later does.
                updateRecord.addParent(1);
                return updateRecord;
            }

            //TMを登録する
            id = AddParent(ref info.parentInfo, upMode);
            // id is AddParent's write count, from 0 to 2.
            updateRecord.addParent(id);

            return updateRecord;
        }

        /// <summary>
        /// 親情報を着たの情報に差し替える
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddParent(ref TAISENGATA_MINING info, EnumUpdate upMode)
        {
            // The NOT_EXIST default matters only for modes other than NORML and QUICK, in which
            // nothing is checked or written.
            var isExist = EnumIsExist.NOT_EXIST;
            var count = 0;

            //N系列
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                // The N table is handled first in both NORML and QUICK mode. An EXIST_NEW result
                // writes nothing there.
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (isExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    count++;
                }
                else if (isExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    count++;
                }
            }
            //Sも登録するリアルタイム
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // In QUICK mode the S table gets its own independent check. For example, if N has
                // no row and S holds an older MakeDate, N is inserted and S updated, and count
                // ends at 2.
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (isExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    count++;
                }
                else if (isExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    count++;
                }

            }
            // The result ranges from 0 to 2 in QUICK mode and from 0 to 1 in NORML mode; any other
            // mode returns 0.
            return count;
        }
        #endregion

        #region DB操作

        /// <summary>
        /// 対戦型データマイニングデータを調べて存在すれば新しいかどうか返す
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private EnumIsExist CheckExistParent(ref TAISENGATA_MINING info, ref DbCommand cmd)
        {
            var dbResult = EnumIsExist.NOT_EXIST;
            string sOldDate = null;
            object objDB = null;

            // Prepare runs only once per command, when its parameter collection is still empty.
            // Later calls refill that command without clearing. Without prepare, the collection is
            // rebuilt for every row.
            if (config.UsePrepare())
            {
                bool IsFirst = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (IsFirst)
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

            // Returns the stored MakeDate for the six key fields, or nothing when no row matches.
            objDB = cmd.ExecuteScalar();

            // Both no result and a DBNull value mean not existing, so the row is inserted.
            if (DBNull.Value.Equals(objDB) || objDB == null)
            {
                dbResult = EnumIsExist.NOT_EXIST;
            }
            else
            {
                sOldDate = Convert.ToString(objDB);

                // Equal-length digit strings compare in numeric order. For example, incoming
                // "00000010" against stored "00000009" is positive, giving EXIST_OLD and an
                // update. Equal or older incoming data gives EXIST_NEW, and the stored row stays.
                var compareResult = string.Compare(info.MakeDate, sOldDate);

                if (compareResult > 0)
                {
                    dbResult = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    dbResult = EnumIsExist.EXIST_NEW;
                }
            }
            return dbResult;
        }

        /// <summary>
        /// 親のINSERT処理
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cmd"></param>
        public void InsertDBParent(ref TAISENGATA_MINING info, ref DbCommand cmd)
        {
            // The same prepare-once or clear-and-rebuild choice as the select, but binding all 46
            // fields.
            if (config.UsePrepare())
            {
                bool IsFirst = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (IsFirst)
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

            // Exactly one inserted row is required; any other count raises ER705.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TAISENGATA_MININGデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 親のDELETE処理
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cmd"></param>

        public void DeleteDBParent(ref TAISENGATA_MINING info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool IsFirst = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                // Binds only the six key fields that the select uses.
                SetInfoParentKey(ref cmd, ref info);
                if (IsFirst)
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

            // Raises ER706 unless exactly one row is deleted.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TAISENGATA_MININGデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 親のUPDATE処理
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cmd"></param>

        public void UpdateDBParent(ref TAISENGATA_MINING info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool IsFirst = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                // The full field set is bound, including MakeDate, so after the update the stored
                // date matches the incoming record.
                SetInfoParent(ref cmd, ref info);
                if (IsFirst)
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

            // With non-named parameters, the six key values are bound again after the 46 column
            // values, so they take the positions that follow them.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            // Raises ER714 unless exactly one row is updated.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TAISENGATA_MININGデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 親のパラメータ設定
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="info"></param>
        public void SetInfoParent(ref DbCommand cmd, ref TAISENGATA_MINING info)
        {
            // Binds ParamTAISENGATA_MINING entries 0 to 45 in index order. Callers reset _fillIdx
            // first.
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[2], ref info.MakeDate, 8, ref config);
            // Entries 3 to 8 are the key fields also bound by SetInfoParentKey.
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[8], ref info.RaceNum, 2, ref config);
            // MakeHM is stored but is not part of the key, and it plays no part in the
            // newer-or-older decision, which uses MakeDate only.
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[9], ref info.MakeHM, 4, ref config);
            // From here, 18 Umaban/TMScore pairs follow. Pair n uses entries 8+2n and 9+2n: pair 1
            // uses 10 and 11, and pair 18 uses 44 and 45.
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[10], ref info.Umaban1, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[11], ref info.TMScore1, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[12], ref info.Umaban2, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[13], ref info.TMScore2, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[14], ref info.Umaban3, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[15], ref info.TMScore3, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[16], ref info.Umaban4, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[17], ref info.TMScore4, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[18], ref info.Umaban5, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[19], ref info.TMScore5, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[20], ref info.Umaban6, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[21], ref info.TMScore6, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[22], ref info.Umaban7, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[23], ref info.TMScore7, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[24], ref info.Umaban8, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[25], ref info.TMScore8, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[26], ref info.Umaban9, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[27], ref info.TMScore9, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[28], ref info.Umaban10, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[29], ref info.TMScore10, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[30], ref info.Umaban11, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[31], ref info.TMScore11, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[32], ref info.Umaban12, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[33], ref info.TMScore12, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[34], ref info.Umaban13, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[35], ref info.TMScore13, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[36], ref info.Umaban14, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[37], ref info.TMScore14, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[38], ref info.Umaban15, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[39], ref info.TMScore15, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[40], ref info.Umaban16, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[41], ref info.TMScore16, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[42], ref info.Umaban17, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[43], ref info.TMScore17, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[44], ref info.Umaban18, 2, ref config);
            // The last pair fills entry 45, bringing the total to 46 parameters.
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[45], ref info.TMScore18, 4, ref config);

        }

        /// <summary>
        /// 親のキーパラメータ設定
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="info"></param>
        public void SetInfoParentKey(ref DbCommand cmd, ref TAISENGATA_MINING info)
        {
            // The key is Year, MonthDay, JyoCD, Kaiji, Nichiji and RaceNum (entries 3 to 8).
            // Records that differ only in MakeDate or MakeHM share a key, so the newer one updates
            // the older.
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ParamTAISENGATA_MINING[8], ref info.RaceNum, 2, ref config);
        }


        #endregion

        #region IDisposable メンバ

        /// <summary>
        /// Close処理
        /// </summary>
        public override void Close()
        {
            // Close only delegates to Dispose.
            Dispose();
        }

        /// <summary>
        /// 後片付
        /// </summary>
        public override void Dispose()
        {
            // Only static references are cleared, for all instances at once. The constructor must
            // run again before Add is called.
            if (con != null) { con = null; }
            if (config != null) { config = null; }
            if (dr != null) { dr = null; }

            if (cmdP00_DEL_N != null) { cmdP00_DEL_N = null; }
            if (cmdP00_DEL_S != null) { cmdP00_DEL_S = null; }
            if (cmdP00_INS_N != null) { cmdP00_INS_N = null; }
            if (cmdP00_INS_S != null) { cmdP00_INS_S = null; }
            if (cmdP00_SEL_N != null) { cmdP00_SEL_N = null; }
            if (cmdP00_SEL_S != null) { cmdP00_SEL_S = null; }
        }
        #endregion
    }
}
