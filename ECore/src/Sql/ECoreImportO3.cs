using ECore.Ado;
using System;
using System.Data.Common;

namespace ECore.Sql
{
    class ECoreImportO3 : ECoreImportBase
    {
        //変数
        static ECore.Struct.JV_O3 info;
        static DbConnection con;
        static ECore.Util.ECoreConfig config;
        static DbDataReader dr;
        static DbCommand cmdKBN_SEL_N;
        static DbCommand cmdKBN_SEL_S;
        static DbCommand cmdP00_SEL_N;
        static DbCommand cmdP00_INS_N;
        static DbCommand cmdP00_DEL_N;
        static DbCommand cmdP00_UPD_N;
        static DbCommand cmdP00_SEL_S;
        static DbCommand cmdP00_INS_S;
        static DbCommand cmdP00_DEL_S;
        static DbCommand cmdP00_UPD_S;
        static DbCommand cmdC01_SEL_N;
        static DbCommand cmdC01_INS_N;
        static DbCommand cmdC01_DEL_N;
        static DbCommand cmdC01_UPD_N;
        static DbCommand cmdC01_SEL_S;
        static DbCommand cmdC01_INS_S;
        static DbCommand cmdC01_DEL_S;
        static DbCommand cmdC01_UPD_S;
        static DbCommand cmdC01_DELR_N;
        static ECoreBulkUpsert bulkP00_N, bulkC01_N, bulkP00_S, bulkC01_S;


        //メソッド

        public ECoreImportO3(ref DbConnection cn
            , ref ECore.Util.ECoreConfig eConfig){
            config = eConfig;
            con = cn;

            //引数のConnectionオブジェクトをもとにCommandオブジェクトを作成してコマンド作成に必要なパラメータを設定する

            //オッズ区分の更新要否チェック用コマンド
            cmdKBN_SEL_N = con.CreateCommand();
            //オッズ区分の更新要否チェック用コマンド
            cmdKBN_SEL_S = con.CreateCommand();

            //O3ヘッダ用コマンド
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            //O3明細用コマンド
            cmdC01_SEL_N = con.CreateCommand();
            cmdC01_INS_N = con.CreateCommand();
            cmdC01_DEL_N = con.CreateCommand();
            cmdC01_UPD_N = con.CreateCommand();
            cmdC01_SEL_S = con.CreateCommand();
            cmdC01_INS_S = con.CreateCommand();
            cmdC01_DEL_S = con.CreateCommand();
            cmdC01_UPD_S = con.CreateCommand();

            // These two commands read the stored creation date and announcement time of a race
            // header, used to decide whether a new record replaces it.
            cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunOddsSql("N_ODDS_WIDE_HEAD", ref config);
            cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunOddsSql("S_ODDS_WIDE_HEAD", ref config);

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_ODDS_WIDE_HEAD;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_ODDS_WIDE_HEAD;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_WIDE_HEAD;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_WIDE_HEAD;
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_ODDS_WIDE_HEAD;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_ODDS_WIDE_HEAD;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_WIDE_HEAD;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_WIDE_HEAD;

            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_ODDS_WIDE;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_ODDS_WIDE;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_WIDE;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_WIDE;
            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_ODDS_WIDE;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_ODDS_WIDE;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_WIDE;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_WIDE;
            cmdC01_DELR_N = con.CreateCommand();
            // Deletes all odds lines of one race by its key columns, without the pair column; only
            // the normal table has this command.
            cmdC01_DELR_N.CommandText = ECoreSql.GetDeleteByRaceChildSql("N_ODDS_WIDE", ref config);

            // One buffer per target table, each holding up to 1000 rows per batch; they are added
            // to bulkBuffers so the base class can flush and release them together.
            if (config.UseBulkInsert())
            {
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                bulkP00_S = new ECoreBulkUpsert(con, ref config, cmdP00_INS_S.CommandText, 1000);
                bulkC01_S = new ECoreBulkUpsert(con, ref config, cmdC01_INS_S.CommandText, 1000);
                bulkBuffers.Add(bulkP00_N);
                bulkBuffers.Add(bulkC01_N);
                bulkBuffers.Add(bulkP00_S);
                bulkBuffers.Add(bulkC01_S);
            }
        }


        /// <summary>
        /// データ種別関数
        /// </summary>
        /// <param name="upMode">更新モード</param>
        /// <returns>親・子の更新件数</returns>
        public override ECore.Struct.UPDATE_RECORD Add(ECore.Code.EnumUpdate upMode)
        {

            ECore.Struct.UPDATE_RECORD re = new ECore.Struct.UPDATE_RECORD();
            re.init();
            int res = 0;

            ECore.Struct.KUBUN_HEAD_ODDS hInfo = new ECore.Struct.KUBUN_HEAD_ODDS();
            hInfo.SetData(config.Encode);
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML)
            {
                // A stored header that is as new or newer than the incoming one ends the record
                // here, so neither the header nor any odds line of this race is written and both
                // counts stay zero.
                if (!CheckUpdateNeed(ref hInfo, ref cmdKBN_SEL_N))
                {
                    return re;
                }
            }else
            {
                if (!CheckUpdateNeed(ref hInfo, ref cmdKBN_SEL_S))
                {
                    return re;
                }
            }
            info = new ECore.Struct.JV_O3();
            info.SetData(config.Encode);
            int intCount = 0;

            // Bulk path for normal updates in setup or normal mode: rows are only queued here and
            // reach the database when the buffers registered in the constructor are flushed, so
            // the returned counts are queued rows, not written rows.
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML
                && config.UseBulkInsert()
                && (ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_SETUP
                    || ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_NORMAL))
            {
                // A record can carry no odds lines at all; then only the header is written.
                if (info.childInfo != null)
                {
                    for (intCount = 0; intCount <= info.childInfo.Length - 1; intCount++)
                    {
                        // Parameters are rebuilt from an empty list on every row so that the
                        // buffer copies exactly one row's values; _fillIdx restarts the positional
                        // fill.
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[intCount]);
                        bulkC01_N.AddRow(cmdC01_INS_N);
                        re.addChild(1);
                    }
                }

                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                re.addParent(1);
            }
            else
            {
                if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML)
                {
                    //レースキー単位：先に子を消してから親を消す
                    DeleteChildByRace(ref info.parentInfo, ref cmdC01_DELR_N);
                    // Runs after the children are gone; a missing header is not an error here
                    // because the row count is not checked.
                    DeleteParentByRace(ref info.parentInfo, ref cmdP00_DEL_N);

                    if (info.childInfo != null)
                    {
                        for (intCount = 0; intCount <= info.childInfo.Length - 1; intCount++)
                        {
                            InsertDBChild(ref info.childInfo[intCount], ref cmdC01_INS_N);
                            re.addChild(1);
                        }
                    }
                    // The header goes in after its children, so a header row only exists once all
                    // its odds lines were written; any failed insert throws and stops the rest.
                    InsertDBParent(ref info.parentInfo, ref cmdP00_INS_N);
                    re.addParent(1);
                }
                else
                {
                    // Bulk path for a quick update: each row is queued twice, once for the normal
                    // table and once for the quick-update table, so every pair adds 2 to the child
                    // count and the header adds 2 to the parent count.
                    if (config.UseBulkInsert())
                    {
                        if (info.childInfo != null)
                        {
                            for (intCount = 0; intCount <= info.childInfo.Length - 1; intCount++)
                            {
                                cmdC01_INS_N.Parameters.Clear();
                                _fillIdx = 0;
                                SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[intCount]);
                                bulkC01_N.AddRow(cmdC01_INS_N);
                                re.addChild(1);
                                cmdC01_INS_S.Parameters.Clear();
                                _fillIdx = 0;
                                SetInfoChild(ref cmdC01_INS_S, ref info.childInfo[intCount]);
                                bulkC01_S.AddRow(cmdC01_INS_S);
                                re.addChild(1);
                            }
                        }

                        cmdP00_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                        bulkP00_N.AddRow(cmdP00_INS_N);
                        re.addParent(1);
                        cmdP00_INS_S.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoParent(ref cmdP00_INS_S, ref info.parentInfo);
                        bulkP00_S.AddRow(cmdP00_INS_S);
                        re.addParent(1);
                    }
                    else
                    {
                        // Row-by-row upsert for a quick update; each odds line and the header are
                        // checked against both tables, and the count only grows where a row was
                        // inserted or replaced.
                        if (info.childInfo != null)
                        {
                            for (intCount = 0; intCount <= info.childInfo.Length - 1; intCount++)
                            {
                                res = AddChild(ref info.childInfo[intCount], upMode);
                                re.addChild(res);

                            }
                        }
                        res = AddParent(ref info.parentInfo, upMode);
                        re.addParent(res);

                    }
                }

            }


            return re;
        }

        /// <summary>
        /// レース単位でオッズ明細を削除
        /// </summary>
        /// <param name="info">レコードのデータ</param>
        private void DeleteChildByRace(ref ECore.Struct.ODDS_WIDE_HEAD info, ref DbCommand cmd)
        {
            // The parameter list is rebuilt on every call because the race key changes from record
            // to record.
            cmd.Parameters.Clear();
            // The indexes pick the key columns year, track, meeting number, meeting day and race
            // number out of the odds-line parameter table; index 2, the month and day, is not part
            // of the key.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[1], ref info.Year, 4, ref config);         //開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[3], ref info.JyoCD, 2, ref config);        //場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[4], ref info.Kaiji, 2, ref config);        //開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[5], ref info.Nichiji, 2, ref config);      //開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[6], ref info.RaceNum, 2, ref config);      //レース番号

            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// レース単位でオッズヘッダを削除
        /// </summary>
        /// <param name="info">レコードのデータ</param>
        private void DeleteParentByRace(ref ECore.Struct.ODDS_WIDE_HEAD info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                // With prepared commands the parameters are not cleared, so the key fields have to
                // be set in the same order on every call.
                SetInfoParentKey(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 親テーブルの追加関数
        /// </summary>
        /// <param name="info">JVデータのparentの構造体</param>
        public int AddParent(ref ECore.Struct.ODDS_WIDE_HEAD info, ECore.Code.EnumUpdate upMode)
        {
            ECore.Code.EnumIsExist isExist;
            int intReturn = 0;

            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML || upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {   //なければ追加
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    intReturn++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {   //あれば更新（新しいデータ）
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    intReturn++;
                }
            }
            if (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {   //なければ追加
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    intReturn++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {   //あれば更新（新しいデータ）
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    intReturn++;
                }
            }
            return intReturn;
        }
        /// <summary>
        /// 子テーブルの追加関数
        /// </summary>
        /// <param name="info">JVデータのchildの構造体</param>
        public int AddChild(ref ECore.Struct.ODDS_WIDE info, ECore.Code.EnumUpdate upMode)
        {
            ECore.Code.EnumIsExist isExist = ECore.Code.EnumIsExist.NOT_EXIST;
            int intReturn = 0;

            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML || upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                isExist = CheckExistChild(ref info, ref cmdC01_SEL_N);
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {   //なければ追加
                    InsertDBChild(ref info, ref cmdC01_INS_N);
                    intReturn++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {   //あれば更新（新しいデータ）
                    UpdateDBChild(ref info, ref cmdC01_UPD_N);
                    intReturn++;
                }
            }
            if (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                isExist = CheckExistChild(ref info, ref cmdC01_SEL_S);
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST))
                {   //なければ追加
                    InsertDBChild(ref info, ref cmdC01_INS_S);
                    intReturn++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD))
                {   //あれば更新（新しいデータ）
                    UpdateDBChild(ref info, ref cmdC01_UPD_S);
                    intReturn++;
                }
            }
            return intReturn;
        }


        /// <summary>
        /// 更新要否チェック・作成日と発表時刻で判定する
        /// </summary>
        /// <param name="info">オッズ区分ヘッダの構造体</param>
        /// <returns>
        /// 更新が必要な場合 true、不要な場合 false
        /// </returns>
        private bool CheckUpdateNeed(ref ECore.Struct.KUBUN_HEAD_ODDS info, ref DbCommand cmd)
        {
            string strMakeDate = null;
            string strHappyoTime = null;
            bool boolNeedUpdate;

            cmd.Parameters.Clear();
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[3], ref info.Year, 4, ref config);         //開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[5], ref info.JyoCD, 2, ref config);        //場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[6], ref info.Kaiji, 2, ref config);        //開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[7], ref info.Nichiji, 2, ref config);      //開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[8], ref info.RaceNum, 2, ref config);      //レース番号

            // Only the first row is read; the key parameters are expected to pick out at most one
            // header per race.
            dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                dr[0].ToString();
                strMakeDate = dr[1].ToString();
                strHappyoTime = dr[2].ToString();
                // Both values are compared as ordinal-style strings, which matches date order only
                // while they keep the same fixed width; for example "20240101" against "20231231"
                // gives a positive result, so the incoming data counts as newer.
                if (String.Compare(info.MakeDate, strMakeDate) > 0)
                {
                    boolNeedUpdate = true;
                }
                else if (info.MakeDate == strMakeDate)
                {
                    if (String.Compare(info.HappyoTime, strHappyoTime) > 0)
                    {
                        boolNeedUpdate = true;
                    }
                    else
                    {
                        boolNeedUpdate = false;
                    }
                }
                else
                {
                    boolNeedUpdate = false;
                }
            }
            else
            {   //件数0件の場合
                boolNeedUpdate = true;
            }
            // The reader is shared and static; it has to be closed before any other command runs
            // on the same connection.
            dr.Close();

            return boolNeedUpdate;
        }
        /// <summary>
        /// レコードの存在チェック
        /// </summary>
        /// <param name="info">レコードのデータ</param>
        /// <returns>存在しない場合 NOT_EXIST、既存が古い場合 EXIST_OLD、それ以外 EXIST_NEW</returns>
        private ECore.Code.EnumIsExist CheckExistParent(ref ECore.Struct.ODDS_WIDE_HEAD info, ref DbCommand cmd)
        {
            ECore.Code.EnumIsExist result = ECore.Code.EnumIsExist.NOT_EXIST;
            string MakeDate = null;
            object tMakeDate = null;

            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            tMakeDate = cmd.ExecuteScalar();

            // Both a database null and an empty result mean there is no row for this key.
            if ((Convert.DBNull.Equals(tMakeDate)) || (tMakeDate == null))
            {
                result = ECore.Code.EnumIsExist.NOT_EXIST;
            }
            else
            {
                MakeDate = Convert.ToString(tMakeDate);
                if (String.Compare(info.MakeDate, MakeDate) >= 0)
                {
                    result = ECore.Code.EnumIsExist.EXIST_OLD;
                }
                else
                {
                    result = ECore.Code.EnumIsExist.EXIST_NEW;
                }
            }
            return result;
        }
        /// <summary>
        /// レコードの存在チェック
        /// </summary>
        /// <param name="info">レコードのデータ</param>
        /// <returns>存在しない場合 NOT_EXIST、既存が古い場合 EXIST_OLD、それ以外 EXIST_NEW</returns>
        private ECore.Code.EnumIsExist CheckExistChild(ref ECore.Struct.ODDS_WIDE info, ref DbCommand cmd)
        {
            ECore.Code.EnumIsExist result = ECore.Code.EnumIsExist.NOT_EXIST;
            string MakeDate = null;
            object tMakeDate = null;

            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            tMakeDate = cmd.ExecuteScalar();

            if ((Convert.DBNull.Equals(tMakeDate)) || (tMakeDate == null))
            {
                result = ECore.Code.EnumIsExist.NOT_EXIST;
            }
            else
            {
                MakeDate = Convert.ToString(tMakeDate);
                if (String.Compare(info.MakeDate, MakeDate) >= 0)
                {
                    result = ECore.Code.EnumIsExist.EXIST_OLD;
                }
                else
                {
                    result = ECore.Code.EnumIsExist.EXIST_NEW;
                }
            }
            return result;
        }
        /// <summary>
        /// Insertを行う。
        /// </summary>
        public void InsertDBParent(ref ECore.Struct.ODDS_WIDE_HEAD info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // Exactly one row has to be inserted; any other affected count is raised as an error
            // instead of being passed over.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("ODDS_WIDE_HEADデータのInsertに失敗しました。",
                    ECore.Code.EnumError.ER705);
            }
        }
        /// <summary>
        /// Insertを行う。
        /// </summary>
        public void InsertDBChild(ref ECore.Struct.ODDS_WIDE info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("ODDS_WIDEデータのInsertに失敗しました。",
                    ECore.Code.EnumError.ER705);
            }
        }
        /// <summary>
        /// Deleteを行う。
        /// </summary>
        public void DeleteDBParent(ref ECore.Struct.ODDS_WIDE_HEAD info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            // The key identifies one header, so anything other than one deleted row counts as
            // failure.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("ODDS_WIDE_HEADデータの削除に失敗しました。",
                    ECore.Code.EnumError.ER706);
            }
        }
        /// <summary>
        /// Deleteを行う。
        /// </summary>
        public void DeleteDBChild(ref ECore.Struct.ODDS_WIDE info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            // The key includes the pair, so exactly one odds line is expected to be deleted.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("ODDS_WIDEデータの削除に失敗しました。",
                    ECore.Code.EnumError.ER706);
            }
        }

        /// <summary>
        /// Updateを行う。
        /// </summary>
        public void UpdateDBParent(ref ECore.Struct.ODDS_WIDE_HEAD info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // When parameters are bound by position, the key values used by the WHERE clause are
            // appended after the full column list, so the key is set a second time.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }
            // Exactly one row has to change; a key with no stored row counts as a failure here.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("ODDS_WIDE_HEADデータのUpdateに失敗しました。",
                    ECore.Code.EnumError.ER714);
            }
        }
        /// <summary>
        /// Updateを行う。
        /// </summary>
        public void UpdateDBChild(ref ECore.Struct.ODDS_WIDE info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                // 初回だけPrepare（パラメータが空の場合のみ）
                bool first = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (first) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            // Same positional binding rule as UpdateDBParent: the pair key follows the data
            // columns.
            if (config.IsNotNameParam())
            {
                SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("ODDS_WIDEデータのUpdateに失敗しました。",
                    ECore.Code.EnumError.ER714);
            }
        }

        /// <summary>
        /// データをセットする（JVーData構造体以外から取得タイプ）
        /// </summary>
        /// <param name="info">DBに格納する対象の構造体</param>
        public void SetInfoParent(ref DbCommand cmd, ref ECore.Struct.ODDS_WIDE_HEAD info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[0], ref info.RecordSpec, 2, ref config);             //レコード種別ID
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[2], ref info.MakeDate, 8, ref config);               //データ作成年月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[3], ref info.Year, 4, ref config);         //開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[4], ref info.MonthDay, 4, ref config);     //開催月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[5], ref info.JyoCD, 2, ref config);        //場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[6], ref info.Kaiji, 2, ref config);        //開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[7], ref info.Nichiji, 2, ref config);      //開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[8], ref info.RaceNum, 2, ref config);      //レース番号
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[9], ref info.HappyoTime, 8, ref config);    //発表月日時分
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[10], ref info.TorokuTosu, 2, ref config);  //登録頭数
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[11], ref info.SyussoTosu, 2, ref config);  //出走頭数
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[12], ref info.WideFlag, 1, ref config);   //ワイド発売フラグ
            // The widths passed here set the parameter size; for example the total vote count
            // takes 11 characters.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[13], ref info.TotalHyosuWide, 11, ref config);     //的中票数合計（ワイド）

        }

        /// <summary>
        /// データをセットする（キー部取得）
        /// </summary>
        /// <param name="info">DBに格納する対象の構造体</param>
        public void SetInfoParentKey(ref DbCommand cmd, ref ECore.Struct.ODDS_WIDE_HEAD info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[3], ref info.Year, 4, ref config);         //開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[5], ref info.JyoCD, 2, ref config);        //場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[6], ref info.Kaiji, 2, ref config);        //開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[7], ref info.Nichiji, 2, ref config);      //開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE_HEAD[8], ref info.RaceNum, 2, ref config);      //レース番号
        }
        /// <summary>
        /// データをセットする（JVーData構造体以外から取得タイプ）
        /// </summary>
        /// <param name="info">DBに格納する対象の構造体</param>
        public void SetInfoChild(ref DbCommand cmd, ref ECore.Struct.ODDS_WIDE info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[0], ref info.MakeDate, 8, ref config);          //データ作成年月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[1], ref info.Year, 4, ref config);        //開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[2], ref info.MonthDay, 4, ref config);     //開催月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[3], ref info.JyoCD, 2, ref config);        //場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[4], ref info.Kaiji, 2, ref config);        //開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[5], ref info.Nichiji, 2, ref config);      //開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[6], ref info.RaceNum, 2, ref config);      //レース番号
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[7], ref info.Kumi, 4, ref config);         //組
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[8], ref info.OddsLow, 5, ref config);      //オッズ下限
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[9], ref info.OddsHigh, 5, ref config);     //オッズ上限
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[10], ref info.Ninki, 3, ref config);       //人気順

        }
        /// <summary>
        /// データをセットする（キー部取得）
        /// </summary>
        /// <param name="info">DBに格納する対象の構造体</param>
        public void SetInfoChildKey(ref DbCommand cmd, ref ECore.Struct.ODDS_WIDE info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[1], ref info.Year, 4, ref config);         //開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[3], ref info.JyoCD, 2, ref config);        //場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[4], ref info.Kaiji, 2, ref config);        //開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[5], ref info.Nichiji, 2, ref config);      //開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[6], ref info.RaceNum, 2, ref config);      //レース番号
            SetParam(ref cmd, ref ECoreSql.ParamODDS_WIDE[7], ref info.Kumi, 4, ref config);         //組
        }



        /// <summary>
        /// Closing the importer only drops the shared references to the connection, configuration
        /// and commands.
        /// </summary>
        public override void Close()
        {
            Dispose();
        }

        /// <summary>
        /// リソースの開放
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
            if (cmdC01_DEL_N != null)
            {
                cmdC01_DEL_N = null;
            }
            if (cmdC01_DEL_S != null)
            {
                cmdC01_DEL_S = null;
            }
            if (cmdC01_INS_N != null)
            {
                cmdC01_INS_N = null;
            }
            if (cmdC01_INS_S != null)
            {
                cmdC01_INS_S = null;
            }
            if (cmdC01_SEL_N != null)
            {
                cmdC01_SEL_N = null;
            }
            if (cmdC01_SEL_S != null)
            {
                cmdC01_SEL_S = null;
            }
            if (cmdKBN_SEL_N != null)
            {
                cmdKBN_SEL_N = null;
            }
            if (cmdKBN_SEL_S != null)
            {
                cmdKBN_SEL_S = null;
            }
            if (cmdC01_DELR_N != null)
            {
                cmdC01_DELR_N = null;
            }
        }

    }
}
