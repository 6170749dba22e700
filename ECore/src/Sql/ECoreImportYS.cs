/*
 * Writes schedule records into the schedule table. The constructor builds select, insert, update
 * and delete commands from ECoreSql text and, when bulk insert is on, a bulk buffer. All of these
 * live in static fields, so every instance shares them and the latest constructor wins. Add fills
 * a JV_YS through SetData with the configured encoding. It then either queues an INSERT row in the
 * bulk buffer or calls AddParent, which looks up the stored MakeDate by key and inserts, updates
 * or skips. Parameters are filled by position through SetParam and the base-class _fillIdx
 * counter, which each caller resets to 0 first.
 */
namespace ECore.Sql;

using global::System;
using global::System.Data.Common;
using global::ECore.Ado;
using global::ECore.Code;
using global::ECore.Struct;
using global::ECore.Util;

/// <summary>
/// 開催スケジュールの取込み
/// </summary>
internal class ECoreImportYS: ECoreImportBase
{

    /// <summary>
    /// Holds the record of the latest Add call; Add replaces it each time, so no values carry over
    /// from the previous record.
    /// </summary>
    private static ECore.Struct.JV_YS info;
    /// <summary>
    /// Static, like the fields below it: a second instance overwrites the connection, config and
    /// commands for every existing instance.
    /// </summary>
    private static DbConnection con = null;
    private static ECore.Util.ECoreConfig config = null; //インポート設定
    private static System.Data.Common.DbDataReader dr = null;
    // コマンドオブジェクト P=プレフィクス 00=DataSpec N＝Key有無の無
    private static System.Data.Common.DbCommand cmdP00_SEL_N = null;
    private static System.Data.Common.DbCommand cmdP00_INS_N = null;
    private static System.Data.Common.DbCommand cmdP00_DEL_N = null;
    private static System.Data.Common.DbCommand cmdP00_UPD_N = null;

    /// <summary>
    /// Created only when UseBulkInsert() is true and stays null otherwise; Add uses it only behind
    /// the same check.
    /// </summary>
    private static ECoreBulkUpsert bulkP00_N = null;

    #region コンストラクタ
    /// <summary>
    /// ECoreImportYSのコンストラクタ
    /// </summary>
    /// <param name="cn">使用するDbConnection</param>
    /// <param name="eConfig">config設定</param>
    public ECoreImportYS(ref DbConnection cn, ref ECoreConfig eConfig)
    {

        // Assigns shared static fields, so an instance built earlier now works with this
        // connection and config too.
        config = eConfig;
        con = cn;


        // ------------
        // parent（親）
        // ------------

        // 親のコマンド作成
        cmdP00_SEL_N = con.CreateCommand();
        cmdP00_INS_N = con.CreateCommand();
        cmdP00_DEL_N = con.CreateCommand();
        cmdP00_UPD_N = con.CreateCommand();

        // Only SQL text is set here; parameters are attached on each call by SetInfoParent or
        // SetInfoParentKey.
        cmdP00_SEL_N.CommandText = ECoreSql.SelectN_SCHEDULE;
        cmdP00_INS_N.CommandText = ECoreSql.InsertN_SCHEDULE;
        cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_SCHEDULE;
        cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_SCHEDULE;

        if (config.UseBulkInsert())
        {
            // The buffer gets the insert SQL text, so a queued row is written with the same
            // statement InsertDBParent runs. The value 1000 is passed through unchanged.
            bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
            // Registered in the base-class bulkBuffers list alongside other tables' buffers.
            bulkBuffers.Add(bulkP00_N);
        }
    }
    #endregion

    #region 親テーブルに対するAdd、Insert、Update、Deleteメソッド

    /// <summary>
    /// 親テーブルに対してAdd、Insert、Update、Deleteメソッドを実行します。
    /// </summary>
    /// <param name="upMode">データ更新モード(ノーマル／クリア／上書き)</param>
    /// <returns>更新レコード件数</returns>
    public override ECore.Struct.UPDATE_RECORD Add(ECore.Code.EnumUpdate upMode)
    {
        ECore.Struct.UPDATE_RECORD ret = default(ECore.Struct.UPDATE_RECORD);
        // Resets the counters so the result reports only this call.
        ret.init();
        int incP = 0;
        info=new JV_YS();
        info.SetData(config.Encode);

        // バルクが有効で MODE_SETUP ならバッファに積むのみ
        if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML
            && config.UseBulkInsert()
            && ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_SETUP)
        {
            // 通常: 親は常に INSERT
            cmdP00_INS_N.Parameters.Clear();
            // The parameters were just cleared, so filling restarts at position 0.
            _fillIdx = 0;
            SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
            // The bulk path does no existence check: every record is queued as an INSERT and
            // counted as one parent, even when its key is already stored.
            bulkP00_N.AddRow(cmdP00_INS_N);
            ret.addParent(1);
            return ret;
        }

        // Any other case goes row by row; AddParent returns 0 or 1, and that becomes the parent
        // count.
        incP = AddParent(ref info.parentInfo, upMode);
        ret.addParent(incP);
        return ret;
    }

    /// <summary>
    /// 親テーブルに対してAdd、Insert、Update、Deleteメソッドを実行します。
    /// </summary>
    /// <param name="info">開催スケジュール構造体</param>
    /// <param name="upMode">データ更新モード(ノーマル／クリア／上書き)</param>
    /// <returns>更新レコード件数</returns>
    public int AddParent(ref ECore.Struct.SCHEDULE info, ECore.Code.EnumUpdate upMode)
    {
        ECore.Code.EnumIsExist chk = ECore.Code.EnumIsExist.NOT_EXIST;
        int ret = 0;

        // Only UPDATE_NORML and UPDATE_QUICK reach the database. Any other mode returns 0 without
        // running a command.
        if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML | upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
        {
            // 通常更新の場合親テーブルにすでに存在するか確認
            chk = CheckExistParent(ref info, ref cmdP00_SEL_N);
            // NOT_EXIST inserts and EXIST_OLD updates. EXIST_NEW, where the stored row is as new
            // or newer, is skipped and returns 0.
            if (chk.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
            {
                // 存在しない場合
                InsertDBParent(ref info, ref cmdP00_INS_N);
                ret += 1;
            }
            else if (chk.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
            {
                UpdateDBParent(ref info, ref cmdP00_UPD_N);
                ret += 1;
            }
        }

        return ret;
    }

    /// <summary>
    /// 親テーブルが存在しているか確認する
    /// </summary>
    /// <param name="info">開催スケジュール構造体</param>
    /// <param name="cmd"></param>
    /// <returns>EnumIsExist.NOT_EXIST/EnumIsExist.EXIST_NEW/EnumIsExist.EXIST_OLD</returns>
    private ECore.Code.EnumIsExist CheckExistParent(ref ECore.Struct.SCHEDULE info, ref DbCommand cmd)
    {
        ECore.Code.EnumIsExist tRet = ECore.Code.EnumIsExist.NOT_EXIST;
        string dbMakeDate = null;
        object objChk = null;

        // With prepare on, parameters stay on the command between calls. flag notes whether this
        // is the first fill, so Prepare runs only once, after the parameters first exist.
        if (config.UsePrepare())
        {
            bool flag = (cmd.Parameters.Count == 0);
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParentKey(ref cmd, ref info);
            if (flag)
            {
                cmd.Prepare();  // Oracleでも使えました・・・注意が必要みたい・・・
            }
        }
        else
        {
            // Without prepare, parameters are cleared so each call adds a fresh set.
            cmd.Parameters.Clear();
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParentKey(ref cmd, ref info);
        }
        // select実行
        objChk = cmd.ExecuteScalar();

        // A null result (no row) and DBNull (a row with an empty MakeDate) both count as absent,
        // which leads to an insert.
        if (System.DBNull.Value.Equals(objChk) | objChk == null)
        {
            tRet = ECore.Code.EnumIsExist.NOT_EXIST;
        }
        else
        {
            dbMakeDate = Convert.ToString(objChk);
            // The incoming and stored MakeDate strings are compared. For example, incoming
            // "00000002" against stored "00000001" compares greater and gives EXIST_OLD. Equal
            // strings, or a smaller incoming one, give EXIST_NEW.
            if (string.Compare(info.MakeDate, dbMakeDate) > 0)
            {
                tRet = ECore.Code.EnumIsExist.EXIST_OLD;
            }
            else
            {
                tRet = ECore.Code.EnumIsExist.EXIST_NEW;
            }
        }
        return tRet;
    }

    /// <summary>
    /// 親テーブルへ更新実行を行う
    /// </summary>
    /// <param name="info">新規更新する親テーブルのデータ</param>
    /// <param name="cmd"></param>
    public void InsertDBParent(ref ECore.Struct.SCHEDULE info, ref DbCommand cmd)
    {
        if (config.UsePrepare())
        {
            // Same first-fill rule as CheckExistParent: Prepare runs only when the command had no
            // parameters before this fill.
            bool flag = (cmd.Parameters.Count == 0);
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParent(ref cmd, ref info);
            if (flag)
            {
                cmd.Prepare();  // Oracleでも使えました・・・注意が必要みたい・・・
            }
        }
        else
        {
            cmd.Parameters.Clear();
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParent(ref cmd, ref info);
        }

        // Exactly one affected row counts as success; any other count raises ER705 and ends the
        // import of this record.
        if (cmd.ExecuteNonQuery() != 1)
        {
            // 書き込んでないと言うのは何かエラー
            throw new ECore.Util.ECoreException("SCHEDULEデータのInsertに失敗しました。", ECore.Code.EnumError.ER705);
        }
    }

    /// <summary>
    /// 親テーブルへ削除実行を行う
    /// </summary>
    /// <param name="info">削除する親テーブルのデータ</param>
    /// <param name="cmd"></param>
    public void DeleteDBParent(ref ECore.Struct.SCHEDULE info, ref DbCommand cmd)
    {
        if (config.UsePrepare())
        {
            bool flag = (cmd.Parameters.Count == 0);
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParentKey(ref cmd, ref info);
            if (flag)
            {
                cmd.Prepare();  // Oracleでも使えました・・・注意が必要みたい・・・
            }
        }
        else
        {
            cmd.Parameters.Clear();
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParentKey(ref cmd, ref info);
        }

        // Exactly one row must be deleted; zero or several raise ER706.
        if (cmd.ExecuteNonQuery() != 1)
        {
            // 削除してないと言うのは何かエラー
            throw new ECore.Util.ECoreException("SCHEDULEデータの削除に失敗しました。", ECore.Code.EnumError.ER706);
        }
    }

    /// <summary>
    /// 開催スケジュールテーブルへ更新実行を行う
    /// </summary>
    /// <param name="info">更新対象の開催スケジュールデータ</param>
    /// <param name="cmd"></param>
    public void UpdateDBParent(ref ECore.Struct.SCHEDULE info, ref DbCommand cmd)
    {
        if (config.UsePrepare())
        {
            bool flag = (cmd.Parameters.Count == 0);
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParent(ref cmd, ref info);
            if (flag)
            {
                cmd.Prepare();  // Oracleでも使えました・・・注意が必要みたい・・・
            }
        }
        else
        {
            cmd.Parameters.Clear();
            _fillIdx = 0; // パラメータセットする前に初期化
            SetInfoParent(ref cmd, ref info);
        }

        // With positional parameters, the key values are appended again after the 45 field values,
        // for the key placeholders that follow them in the update statement. With named
        // parameters, the values already set by SetInfoParent are reused.
        if (config.IsNotNameParam())
        {
            SetInfoParentKey(ref cmd, ref info);
        }
        // Exactly one updated row is expected; any other count raises ER714.
        if (cmd.ExecuteNonQuery() != 1)
        {
            // 更新してないと言うのは何かエラー
            throw new ECore.Util.ECoreException("SCHEDULEデータのUpdateに失敗しました。", ECore.Code.EnumError.ER714);
        }
    }
    #endregion

    // ここからはTable毎に違う
    #region Infoから各テーブルにセットするメソッド
    /// <summary>
    /// 親テーブルのコマンドにセット
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="info">セットする親テーブルのデータ</param>
    public void SetInfoParent(ref DbCommand cmd, ref ECore.Struct.SCHEDULE info)
    {
        // 開催スケジュール構造体の全項目をセット

        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[0], ref info.RecordSpec, 2, ref config);
        // Entries are filled in ParamSCHEDULE index order, 0 to 44. With positional parameters
        // this order must match the placeholders in the insert and update statements. The number
        // passed with each field goes to SetParam unchanged.
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[1], ref info.DataKubun, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[2], ref info.MakeDate, 8, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[3], ref info.Year, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[4], ref info.MonthDay, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[5], ref info.JyoCD, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[6], ref info.Kaiji, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[7], ref info.Nichiji, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[8], ref info.YoubiCD, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[9], ref info.Jyusyo1TokuNum, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[10], ref info.Jyusyo1Hondai, 60, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[11], ref info.Jyusyo1Ryakusyo10, 20, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[12], ref info.Jyusyo1Ryakusyo6, 12, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[13], ref info.Jyusyo1Ryakusyo3, 6, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[14], ref info.Jyusyo1Nkai, 3, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[15], ref info.Jyusyo1GradeCD, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[16], ref info.Jyusyo1SyubetuCD, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[17], ref info.Jyusyo1KigoCD, 3, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[18], ref info.Jyusyo1JyuryoCD, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[19], ref info.Jyusyo1Kyori, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[20], ref info.Jyusyo1TrackCD, 2, ref config);

        // The second block repeats the first block's twelve fields for the second entry at indices
        // 21 to 32; the third block uses 33 to 44.
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[21], ref info.Jyusyo2TokuNum, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[22], ref info.Jyusyo2Hondai, 60, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[23], ref info.Jyusyo2Ryakusyo10, 20, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[24], ref info.Jyusyo2Ryakusyo6, 12, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[25], ref info.Jyusyo2Ryakusyo3, 6, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[26], ref info.Jyusyo2Nkai, 3, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[27], ref info.Jyusyo2GradeCD, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[28], ref info.Jyusyo2SyubetuCD, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[29], ref info.Jyusyo2KigoCD, 3, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[30], ref info.Jyusyo2JyuryoCD, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[31], ref info.Jyusyo2Kyori, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[32], ref info.Jyusyo2TrackCD, 2, ref config);

        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[33], ref info.Jyusyo3TokuNum, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[34], ref info.Jyusyo3Hondai, 60, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[35], ref info.Jyusyo3Ryakusyo10, 20, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[36], ref info.Jyusyo3Ryakusyo6, 12, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[37], ref info.Jyusyo3Ryakusyo3, 6, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[38], ref info.Jyusyo3Nkai, 3, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[39], ref info.Jyusyo3GradeCD, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[40], ref info.Jyusyo3SyubetuCD, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[41], ref info.Jyusyo3KigoCD, 3, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[42], ref info.Jyusyo3JyuryoCD, 1, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[43], ref info.Jyusyo3Kyori, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[44], ref info.Jyusyo3TrackCD, 2, ref config);
    }

    /// <summary>
    /// 開催スケジュールテーブルのコマンドにキー項目をセット
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="info"></param>
    public void SetInfoParentKey(ref DbCommand cmd, ref ECore.Struct.SCHEDULE info)
    {
        // キー項目（年・月日・場コード・回次・日次）

        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[3], ref info.Year, 4, ref config);
        // The key is five fields using the same ParamSCHEDULE entries, 3 to 7, as SetInfoParent,
        // so select, delete and update match rows on identical values.
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[4], ref info.MonthDay, 4, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[5], ref info.JyoCD, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[6], ref info.Kaiji, 2, ref config);
        SetParam(ref cmd, ref ECoreSql.ParamSCHEDULE[7], ref info.Nichiji, 2, ref config);
    }
    #endregion

    #region IDisposable
    public override void Close()
    {
        // Close and Dispose do the same thing.
        Dispose();
    }

    /// <summary>
    /// Only the shared static references are set to null; nothing is called on the commands or the
    /// connection here. Because the fields are static, this affects every instance, and a new
    /// constructor run is needed before Add is used again.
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

        //DELETEコマンド
        if (cmdP00_DEL_N != null)
        {
            cmdP00_DEL_N = null;
        }

        // INSERTコマンド
        if (cmdP00_INS_N != null)
        {
            cmdP00_INS_N = null;
        }

        // SELECTコマンド
        if (cmdP00_SEL_N != null)
        {
            cmdP00_SEL_N = null;
        }
    }
    #endregion
}
