/*
 * Stores one horse-race entry record per Add call in the database, using a
 * select-then-insert-or-update flow. Add builds a JV_SE from config.Encode and passes its
 * parentInfo either to a bulk buffer or to AddParent. AddParent checks each target with
 * CheckExistParent, which compares MakeDate strings, then calls InsertDBParent or UpdateDBParent.
 * Those methods bind values through SetInfoParent or SetInfoParentKey and the base-class SetParam,
 * and they reset _fillIdx before every fill. All fields are static, so every instance shares the
 * connection, config and commands set by the most recent constructor; Add must not run before a
 * constructor or after Dispose.
 */
using System;
namespace ECore.Sql
{
    /// <summary>
    /// Jvlinkで取得したデータの登録クラス
    /// </summary>
    class ECoreImportSE : ECoreImportBase
    {
        #region メンバ変数
        /// <summary>
        /// レコードオブジェクト
        /// </summary>
        static ECore.Struct.JV_SE info;
        /// <summary>
        /// データベースコネクション
        /// </summary>
        static System.Data.Common.DbConnection con;
        /// <summary>
        /// 設定
        /// </summary>
        static ECore.Util.ECoreConfig config;
        /// <summary>
        /// データリーダー
        /// </summary>
        static System.Data.Common.DbDataReader dr;

        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_SEL_N;
        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_INS_N;
        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_DEL_N;
        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_UPD_N;
        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_SEL_S;
        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_INS_S;
        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_DEL_S;
        /// <summary>
        /// コマンド
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_UPD_S;

        /// <summary>
        /// 一括登録バッファ
        /// </summary>
        static ECore.Ado.ECoreBulkUpsert bulkP00_N;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cn">DBコネクション</param>
        /// <param name="eConfig">設定</param>
        public ECoreImportSE(ref System.Data.Common.DbConnection cn, ref ECore.Util.ECoreConfig eConfig)
        {
            // These are static assignments, so building a second instance redirects every existing
            // instance to the new connection and config as well.
            config = eConfig;
            con = cn;

            // コマンドオブジェクト作成
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            // コマンドテキスト
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_UMA_RACE;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_UMA_RACE;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_UMA_RACE;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_UMA_RACE;
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_UMA_RACE;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_UMA_RACE;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_UMA_RACE;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_UMA_RACE;

            // The bulk buffer exists only when bulk insert is enabled. It reuses the _N insert
            // text with batchRows 1000, so buffered rows target the same statement as per-row
            // inserts. It is registered in the base class's bulkBuffers list rather than held only
            // here.
            if (config.UseBulkInsert())
            {
                bulkP00_N = new ECore.Ado.ECoreBulkUpsert(
                    con,
                    ref config,
                    cmdP00_INS_N.CommandText, 
                    batchRows: 1000
                );
                // Only the _N buffer is registered, because the _S commands never take the bulk
                // path.
                bulkBuffers.Add(bulkP00_N);
            }
        }
        #endregion

        #region データ取込み
        /// <summary>
        /// JVレコード取込み
        /// </summary>
        /// <param name="upMode">更新モード</param>
        /// <returns>登録結果</returns>
        public override ECore.Struct.UPDATE_RECORD Add(ECore.Code.EnumUpdate upMode)
        {
            ECore.Struct.UPDATE_RECORD result;
            result = new ECore.Struct.UPDATE_RECORD();
            // The result is initialised before any work is done, so the early bulk return and the
            // per-row path both report through the same counters.
            result.init();

            int iTmp = 0;
            // A new JV_SE is created for every call, and SetData receives the configured encoding.
            // Only its parentInfo member is used afterwards.
            info = new ECore.Struct.JV_SE();
            info.SetData(config.Encode);

            // 通常Setup時は_N専用バッファへ追加
            if ((upMode == ECore.Code.EnumUpdate.UPDATE_NORML) && config.UseBulkInsert() && (ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_SETUP))
            {
                // This is the bulk path, taken only when all three hold: the mode is UPDATE_NORML,
                // bulk insert is on, and the global status is MODE_SETUP. No SELECT or MakeDate
                // comparison runs, so the row is always counted as one parent addition. The
                // parameters are cleared every time here, whatever UsePrepare says.
                cmdP00_INS_N.Parameters.Clear();
                // The base-class fill index is reset before every parameter fill in this class,
                // because SetParam works from it.
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                result.addParent(1);
                return result;
            }

            // Parent
            iTmp = AddParent(ref info.parentInfo, upMode);
            result.addParent(iTmp);

            return result;
        }

        /// <summary>
        /// 出走別情報 (SE)の更新
        /// </summary>
        /// <param name="info">出走別情報 (SE)のオブジェクト</param>
        /// <param name="upMode">更新モード</param>
        /// <returns>登録件数（N：通常データ、S：速報データの両方を含む）</returns>
        public int AddParent(ref ECore.Struct.UMA_RACE info, ECore.Code.EnumUpdate upMode)
        {
            ECore.Code.EnumIsExist tmp;
            // The return value is 0, 1 or 2. For example, in UPDATE_QUICK mode a record missing
            // from the _N table but stored in the _S table with the same MakeDate inserts once and
            // skips once, which returns 1.
            int iResult = 0;
            // 通常
            if ((upMode == ECore.Code.EnumUpdate.UPDATE_NORML) || (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK))
            {
                // DBのレコードの最終更新日チェック
                tmp = CheckExistParent(ref info, ref cmdP00_SEL_N);
                // Only NOT_EXIST and EXIST_OLD write anything. EXIST_NEW, meaning the stored
                // MakeDate is equal or later, leaves the row untouched and is not counted.
                if (tmp.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {
                    // 該当データが存在しない場合は新規登録
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    // The count rises only after the insert returns. A failed insert throws inside
                    // InsertDBParent, so nothing is counted for it.
                    iResult++;
                }
                else if (tmp.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {
                    // レコードが存在し、最終更新日がDBデータより新しい場合は差し替え
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    iResult++;
                }
            }
            // 速報
            if (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                // DBのレコードの最終更新日チェック
                tmp = CheckExistParent(ref info, ref cmdP00_SEL_S);
                // This block runs after the _N block in the same call, so in quick mode the _S
                // check runs after the _N write has finished. A throw from the _N write skips it.
                if (tmp.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {
                    // 該当データが存在しない場合は新規登録
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    iResult++;
                }
                else if (tmp.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {
                    // レコードが存在し、最終更新日がDBデータより新しい場合は差し替え
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    iResult++;
                }
            }
            return iResult;
        }

        /// <summary>
        /// 出走別情報 (SE)のDB存在チェック
        /// </summary>
        /// <param name="info">出走別情報 (SE)のオブジェクト</param>
        /// <param name="cmd">コマンドオブジェクト</param>
        /// <returns>DBデータとの比較結果 (存在しない、新しい、古い)</returns>
        private ECore.Code.EnumIsExist CheckExistParent(ref ECore.Struct.UMA_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // The initial NOT_EXIST is overwritten on every path below, because both branches of
            // the scalar check assign a value.
            ECore.Code.EnumIsExist exist = ECore.Code.EnumIsExist.NOT_EXIST;
            string dbData = null;
            object objRead = null;

            if (config.UsePrepare())
            {
                // In prepare mode the collection is never cleared, so an empty collection marks
                // the command's first use, and Prepare runs only then. Later calls refill the
                // existing parameters from _fillIdx 0.
                bool fillIdx = (cmd.Parameters.Count == 0) ? true : false;

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);

                // パラメータのプリペアは最初の一回だけ行えばよい
                if (fillIdx)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                // Without prepare, parameters are discarded and rebuilt on every call, so the
                // command never carries values from a previous record.
                cmd.Parameters.Clear();

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            // 日時データを照合
            objRead = cmd.ExecuteScalar();
            if (System.DBNull.Value.Equals(objRead) || (objRead==null))
            {
                // レコードなし
                exist = ECore.Code.EnumIsExist.NOT_EXIST;
            }
            else
            {
                // The stored value is turned into a string so it can be compared with MakeDate as
                // text rather than as a date.
                dbData = System.Convert.ToString(objRead);

                // 作成日を比較(文字列として比較)
                if (string.Compare(info.MakeDate, dbData) > 0)
                {
                    // JV-Linkのデータのほうが新しい
                    exist = ECore.Code.EnumIsExist.EXIST_OLD;
                }
                else
                {
                    // JV-Linkのデータのほうが古い、もしくは同じ
                    exist = ECore.Code.EnumIsExist.EXIST_NEW;
                }
            }

            // Equal dates return EXIST_NEW, so a redelivered identical record is skipped rather
            // than rewritten.
            return exist;
        }

        /// <summary>
        /// 出走別情報 (SE)のDBインサート
        /// </summary>
        /// <param name="info">出走別情報 (SE)のオブジェクト</param>
        /// <param name="cmd">コマンドオブジェクト</param>
        public void InsertDBParent(ref ECore.Struct.UMA_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // The insert binds the full 73-value set, indexes 0 to 72, unlike the check and
            // delete, which bind only the six key values. Any affected-row count other than 1
            // throws ECoreException ER705, so the caller counts nothing for that record.
            if (config.UsePrepare())
            {
                // The same first-use test as in CheckExistParent applies. Each command keeps its
                // own collection, so the _N and _S inserts are each prepared once.
                bool fillIdx = (cmd.Parameters.Count == 0) ? true : false;

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);

                // パラメータのプリペアは最初の一回だけ行えばよい
                if (fillIdx)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                // Clearing the parameters before refilling keeps the positional order starting
                // from the first placeholder on every call.
                cmd.Parameters.Clear();

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }

            // 実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新ミス発生時は、例外を発生。
                throw new ECore.Util.ECoreException("UMA_RACEデータのInsertに失敗しました。", ECore.Code.EnumError.ER705);
            }
        }

        /// <summary>
        /// 出走別情報 (SE)のDBデータ削除
        /// </summary>
        /// <param name="info">出走別情報 (SE)のオブジェクト</param>
        /// <param name="cmd">コマンドオブジェクト</param>
        public void DeleteDBParent(ref ECore.Struct.UMA_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // Delete binds only the six key values and requires exactly one affected row. Deleting
            // a key that matches no row therefore throws ER706, just as deleting several matching
            // rows would.
            if (config.UsePrepare())
            {
                // The command passed in is prepared on its first use. The constructor creates both
                // _N and _S delete commands, and either one can be given here.
                bool fillIdx = (cmd.Parameters.Count == 0) ? true : false;

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);

                // パラメータのプリペアは最初の一回だけ行えばよい
                if (fillIdx)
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

            // 実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 削除ミス発生時は、例外を発生。
                throw new ECore.Util.ECoreException("UMA_RACEデータの削除に失敗しました。", ECore.Code.EnumError.ER706);
            }
        }

        /// <summary>
        /// 出走別情報 (SE)のDBデータ更新
        /// </summary>
        /// <param name="info">出走別情報 (SE)のオブジェクト</param>
        /// <param name="cmd">コマンドオブジェクト</param>
        public void UpdateDBParent(ref ECore.Struct.UMA_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // The update first binds the full 73-value set, the same as an insert. A count other
            // than exactly one affected row throws ER714, so an update that matches no row is an
            // error rather than a silent no-op.
            if (config.UsePrepare())
            {
                bool fillIdx = (cmd.Parameters.Count == 0) ? true : false;

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);

                // パラメータのプリペアは最初の一回だけ行えばよい
                if (fillIdx)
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

            // When IsNotNameParam is true, the six key values are bound again without resetting
            // _fillIdx. The key continues after the full set, giving 79 bound values in that
            // order. Otherwise only the 73 are bound.
            if (config.IsNotNameParam())
            {
                // In prepare mode the first call adds these extra key parameters before Prepare
                // runs, so later calls find all 79 and refill them from _fillIdx 0.
                SetInfoParentKey(ref cmd, ref info);
            }

            // 実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新ミス発生時は、例外を発生。
                throw new ECore.Util.ECoreException("UMA_RACEデータのUpdateに失敗しました。", ECore.Code.EnumError.ER714);
            }
        }

        /// <summary>
        /// コマンドパラメータへの値セット(Parent)
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト</param>
        /// <param name="info">セット用のデータ</param>
        public void SetInfoParent(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.UMA_RACE info)
        {
            // Each call pairs descriptor i of ECoreSql.ParamUMA_RACE with the struct field for
            // position i, and passes a length as the fourth argument. The call order fixes the
            // binding order, so reordering lines here or in ECoreSql changes which value reaches
            // which placeholder.
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[9], ref info.Wakuban, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[10], ref info.Umaban, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[11], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[12], ref info.Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[13], ref info.UmaKigoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[14], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[15], ref info.HinsyuCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[16], ref info.KeiroCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[17], ref info.Barei, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[18], ref info.TozaiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[19], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[20], ref info.ChokyosiRyakusyo, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[21], ref info.BanusiCode, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[22], ref info.BanusiName, 64, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[23], ref info.Fukusyoku, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[24], ref info.Reserved1, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[25], ref info.Futan, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[26], ref info.FutanBefore, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[27], ref info.Blinker, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[28], ref info.Reserved2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[29], ref info.KisyuCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[30], ref info.KisyuCodeBefore, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[31], ref info.KisyuRyakusyo, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[32], ref info.KisyuRyakusyoBefore, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[33], ref info.MinaraiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[34], ref info.MinaraiCDBefore, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[35], ref info.BaTaijyu, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[36], ref info.ZogenFugo, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[37], ref info.ZogenSa, 3, ref config);
            // Indexes run without gaps from 0 to 72, so any field added to the record needs a new
            // descriptor in ParamUMA_RACE and a matching placeholder in the insert and update
            // texts.
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[38], ref info.IJyoCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[39], ref info.NyusenJyuni, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[40], ref info.KakuteiJyuni, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[41], ref info.DochakuKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[42], ref info.DochakuTosu, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[43], ref info.Time, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[44], ref info.ChakusaCD, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[45], ref info.ChakusaCDP, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[46], ref info.ChakusaCDPP, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[47], ref info.Jyuni1c, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[48], ref info.Jyuni2c, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[49], ref info.Jyuni3c, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[50], ref info.Jyuni4c, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[51], ref info.Odds, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[52], ref info.Ninki, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[53], ref info.Honsyokin, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[54], ref info.Fukasyokin, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[55], ref info.Reserved3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[56], ref info.Reserved4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[57], ref info.HaronTimeL4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[58], ref info.HaronTimeL3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[59], ref info.KettoNum1, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[60], ref info.Bamei1, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[61], ref info.KettoNum2, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[62], ref info.Bamei2, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[63], ref info.KettoNum3, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[64], ref info.Bamei3, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[65], ref info.TimeDiff, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[66], ref info.RecordUpKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[67], ref info.DMKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[68], ref info.DMTime, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[69], ref info.DMGosaP, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[70], ref info.DMGosaM, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[71], ref info.DMJyuni, 2, ref config);
            // The last descriptor is index 72, so the full set has 73 entries. UpdateDBParent
            // relies on that count when it appends the key after this set.
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[72], ref info.KyakusituKubun, 1, ref config);
        }

        /// <summary>
        /// コマンドパラメータへの値セット(Parent用キー)
        /// </summary>
        /// <param name="cmd">コマンドオブジェクト</param>
        /// <param name="info">セット用のデータ</param>
        public void SetInfoParentKey(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.UMA_RACE info)
        {
            // The key uses descriptors 3, 5, 6, 7, 8 and 11, which are Year, JyoCD, Kaiji,
            // Nichiji, RaceNum and KettoNum. MonthDay at index 4 is left out. These are the same
            // descriptors used in the full set, so their names and lengths match.
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[8], ref info.RaceNum, 2, ref config);
            // The order here must match the key placeholders in the select and delete texts, and
            // in the update text's tail when it is used positionally.
            SetParam(ref cmd, ref ECoreSql.ParamUMA_RACE[11], ref info.KettoNum, 10, ref config);
        }
        #endregion

        #region クローズ処理
        /// <summary>
        /// クローズ処理
        /// </summary>
        public override void Close()
        {
            // Close has no work of its own and simply delegates to Dispose.
            Dispose();
        }

        /// <summary>
        /// オブジェクト開放処理
        /// </summary>
        public override void Dispose()
        {
            // コネクションはクローズしない

            // オブジェクト開放
            if (con != null)
            {
                // Dispose only drops references; it calls no Close or Dispose on the objects.
                // Because the fields are static, this also affects every other instance, and a new
                // constructor must run before Add is called again.
                con = null;
            }

            // 設定
            if (config != null)
            {
                config = null;
            }
            if (dr != null)
            {
                dr = null;
            }
            // Setting these commands to null means any later Add or AddParent call that reaches
            // one of them fails until the fields are reassigned by a constructor.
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
        #endregion
    }
}
