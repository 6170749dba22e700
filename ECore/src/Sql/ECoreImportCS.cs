/*
 * Imports COURSE records into the database. Each Add call builds a JV_CS struct and then does one
 * of two things: it queues the struct's parent row into a bulk upsert buffer, or it looks the row
 * up by key in the N table and inserts or updates it. The connection, configuration and commands
 * are static, so all instances share them, and the constructor must run before Add.
 * CheckExistParent reads the stored MakeDate for the key, and comparing it with the incoming one
 * chooses insert, update or no write. SetInfoParent and SetInfoParentKey bind the struct's fields
 * in a fixed index order, and Close or Dispose clears the static references.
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
    /// コースをインポートするクラス
    /// </summary>
    internal class ECoreImportCS : ECoreImportBase
    {
        #region プライベート変数

        /// <summary>
        /// JV_CS
        /// </summary>
        static JV_CS info;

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
        /// All four commands are created from the same connection in the constructor and reused for
        /// every record. Their parameter collections therefore persist between calls.
        /// </summary>
        private static DbCommand cmdP00_INS_N = null;
        private static DbCommand cmdP00_DEL_N = null;
        private static DbCommand cmdP00_UPD_N = null;
        /// <summary>
        /// Created only when bulk insert is configured. The bulk branch in Add also checks
        /// UseBulkInsert, so it is not taken when this buffer is unset.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;


        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="eConfig"></param>
        public ECoreImportCS(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // These are static fields, so a later instance overwrites the connection and config
            // seen by earlier ones.
            config = eConfig;
            con = cn;

            // One command per statement lets each keep its own parameter collection, and in
            // prepare mode its own prepared state.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();

            // The SQL texts come from ECoreSql through the static using. The order in which fields
            // are bound below must fit these texts.
            cmdP00_SEL_N.CommandText = SelectN_COURSE;
            cmdP00_INS_N.CommandText = InsertN_COURSE;
            cmdP00_DEL_N.CommandText = DeleteN_COURSE;
            cmdP00_UPD_N.CommandText = UpdateN_COURSE;
            if (config.UseBulkInsert())
            {
                   // The buffer is built from the insert SQL, so queued rows use the same
                   // statement as cmdP00_INS_N. It is also added to the shared bulkBuffers list.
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
            // init is called before any parent count is added to the record.
            var updateRecord = new UPDATE_RECORD();
            updateRecord.init();

            int id = 0;

            //コース構造体初期化
            info = new JV_CS();
            // SetData fills the new struct using the configured Encode setting, and parentInfo is
            // read from it afterwards.
            info.SetData(config.Encode);

            // The bulk path needs all three conditions: normal update mode, bulk insert enabled
            // and setup mode. No existence check or date comparison runs here, so the row is
            // queued even if a row with the same key is already stored.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                // Clearing first makes the insert command hold only this row's values when AddRow
                // reads them, even if earlier non-bulk inserts left parameters on it.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                // A count of 1 is reported for each queued row, whatever the buffer writes later.
                updateRecord.addParent(1);
                return updateRecord;
            }

            //CS
            id = AddParent(ref info.parentInfo, upMode);
            // id is the number of writes made by AddParent, here 0 or 1; it is not a row key.
            updateRecord.addParent(id);

            return updateRecord;
        }

        /// <summary>
        ///  親情報を着たの情報に差し替える
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddParent(ref COURSE info, EnumUpdate upMode)
        {
            // The NOT_EXIST default is kept only when upMode is neither NORML nor QUICK, because
            // then no check runs and nothing is written.
            var isExist = EnumIsExist.NOT_EXIST;
            var count = 0;

            //N系列
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                // When the result is EXIST_NEW, neither branch runs, so nothing is written and
                // count stays 0.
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
            // Returns 1 after an insert or update. Returns 0 when the stored row is as new or
            // newer, or when no check ran.
            return count;
        }
        #endregion

        #region DB操作

        /// <summary>
        /// コースデータを調べて存在すれば新しいかどうか返す
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private EnumIsExist CheckExistParent(ref COURSE info, ref DbCommand cmd)
        {
            var dbResult = EnumIsExist.NOT_EXIST;
            string sOldDate = null;
            object objDB = null;

            // In prepare mode, Prepare runs only on the command's first use, detected by an empty
            // parameter collection; later calls refill the same command without clearing it.
            // Otherwise the collection is cleared and rebuilt on every call.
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

            // The select returns the stored MakeDate for the four key fields, or nothing when no
            // row matches.
            objDB = cmd.ExecuteScalar();

            // A null result (no row) and DBNull (a row with a null value) both count as not
            // existing, which leads to an insert.
            if (DBNull.Value.Equals(objDB) || objDB == null)
            {
                dbResult = EnumIsExist.NOT_EXIST;
            }
            else
            {
                sOldDate = Convert.ToString(objDB);

                // string.Compare orders equal-length digit strings numerically. For example,
                // incoming "00000010" against stored "00000009" gives a positive result, so
                // EXIST_OLD and an update. An equal or smaller value gives EXIST_NEW, and the
                // stored row is kept.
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
        public void InsertDBParent(ref COURSE info, ref DbCommand cmd)
        {
            // Uses the same prepare-once pattern as CheckExistParent, but binds the full set of
            // eight fields.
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

            // Any affected-row count other than exactly one, whether zero or several, raises
            // ER705.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("COURSEデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 親のDELETE処理
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cmd"></param>

        public void DeleteDBParent(ref COURSE info, ref DbCommand cmd)
        {
            // Binds only the four key fields, the same ones CheckExistParent uses.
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

            // Raises ER706 unless exactly one row is removed.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("COURSEデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 親のUPDATE処理
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cmd"></param>

        public void UpdateDBParent(ref COURSE info, ref DbCommand cmd)
        {
            // Binds the full field set first, including MakeDate, so the stored date moves forward
            // to the incoming one.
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

            // When parameters are not named, the four key values are bound again after the full
            // set. They then occupy the positions after the eight column values.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            // Raises ER714 unless exactly one row changes.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("COURSEデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 親のパラメータ設定
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="info"></param>
        public void SetInfoParent(ref DbCommand cmd, ref COURSE info)
        {
            // Binds ParamCOURSE entries 0 to 7 in index order, each paired with one COURSE field
            // and a numeric argument. Every caller resets _fillIdx before calling this.
            SetParam(ref cmd, ref ParamCOURSE[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ParamCOURSE[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ParamCOURSE[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ParamCOURSE[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ParamCOURSE[4], ref info.Kyori, 4, ref config);
            SetParam(ref cmd, ref ParamCOURSE[5], ref info.TrackCD, 2, ref config);
            SetParam(ref cmd, ref ParamCOURSE[6], ref info.KaishuDate, 8, ref config);
            SetParam(ref cmd, ref ParamCOURSE[7], ref info.CourseEX, 6800, ref config);
        }

        /// <summary>
        /// 親のキーパラメータ設定
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="info"></param>
        public void SetInfoParentKey(ref DbCommand cmd, ref COURSE info)
        {
            // The key is JyoCD, Kyori, TrackCD and KaishuDate (entries 3 to 6). MakeDate is not
            // part of the key, so a newer record with the same key updates the stored row instead
            // of adding one.
            SetParam(ref cmd, ref ParamCOURSE[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ParamCOURSE[4], ref info.Kyori, 4, ref config);
            SetParam(ref cmd, ref ParamCOURSE[5], ref info.TrackCD, 2, ref config);
            SetParam(ref cmd, ref ParamCOURSE[6], ref info.KaishuDate, 8, ref config);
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
            // Only references are cleared. Because the fields are static, this affects every
            // instance, and the constructor must run again before Add can be used.
            if (con != null) { con = null; }
            if (config != null) { config = null; }
            if (dr != null) { dr = null; }

            if (cmdP00_DEL_N != null) { cmdP00_DEL_N = null; }
            if (cmdP00_INS_N != null) { cmdP00_INS_N = null; }
            if (cmdP00_SEL_N != null) { cmdP00_SEL_N = null; }
        }
        #endregion
    }
}
