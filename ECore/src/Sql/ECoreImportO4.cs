/*
 * Stores exacta (馬単) odds records in a header table and a child table with one row per
 * combination, each as an N-side and an S-side pair. The constructor creates one DbCommand per
 * table and operation on a shared connection. When bulk insert is enabled, it also creates four
 * ECoreBulkUpsert buffers and registers them in bulkBuffers. Add first asks CheckUpdateNeed
 * whether the incoming race header is newer than the stored one, then fills a JV_O4 and takes one
 * of four paths: queue N rows into buffers, delete the race and reinsert on the N side, queue both
 * N and S rows, or upsert row by row through AddChild and AddParent. Every parameter fill here
 * starts with _fillIdx = 0, except the key refill inside the two update methods. All state is held
 * in static fields, so every instance shares the commands and buffers set by the most recent
 * constructor.
 */
using ECore.Code;
using ECore.Ado;
using ECore.Struct;
using ECore.Util;
using System;
using System.Data.Common;

namespace ECore.Sql
{
    /// <summary>
    /// 馬単オッズ情報テーブルのデータを更新するクラス
    /// </summary>
    internal class ECoreImportO4 : ECoreImportBase
    {
        #region 変数
        /// <summary>
        /// Last record filled by Add; the child loops pass its childInfo elements and parentInfo by
        /// ref, in place.
        /// </summary>
        private static JV_O4 info;
        /// <summary>
        /// Connection that every command in this class is created on; Dispose only drops the
        /// reference.
        /// </summary>
        private static DbConnection con;
        /// <summary>
        /// Settings read on almost every call: prepare mode, bulk mode, named or positional
        /// parameters, and the Encode source that both record types are filled from.
        /// </summary>
        private static ECoreConfig config;
        /// <summary>
        /// Reader used only by CheckUpdateNeed, which closes it before returning.
        /// </summary>
        private static DbDataReader dr;

        /// <summary>
        /// Race-level selects that return the stored make date and announce time for a header, one
        /// against the N header table and one against the S header table; only CheckUpdateNeed runs
        /// them.
        /// </summary>
        private static DbCommand cmdKBN_SEL_N;
        private static DbCommand cmdKBN_SEL_S;

        /// <summary>
        /// Header-table commands: select, insert, delete and update, the first four for the N table
        /// and the last four for the S table.
        /// </summary>
        private static DbCommand cmdP00_SEL_N;
        private static DbCommand cmdP00_INS_N;
        private static DbCommand cmdP00_DEL_N;
        private static DbCommand cmdP00_UPD_N;
        private static DbCommand cmdP00_SEL_S;
        private static DbCommand cmdP00_INS_S;
        private static DbCommand cmdP00_DEL_S;
        private static DbCommand cmdP00_UPD_S;

        /// <summary>
        /// Child-table commands in the same layout as the header ones; child rows are keyed
        /// additionally by kumi.
        /// </summary>
        private static DbCommand cmdC01_SEL_N;
        private static DbCommand cmdC01_INS_N;
        private static DbCommand cmdC01_DEL_N;
        private static DbCommand cmdC01_UPD_N;
        private static DbCommand cmdC01_SEL_S;
        private static DbCommand cmdC01_INS_S;
        private static DbCommand cmdC01_DEL_S;
        private static DbCommand cmdC01_UPD_S;
        /// <summary>
        /// Deletes every N child row of one race, keyed on the race fields only.
        /// </summary>
        private static DbCommand cmdC01_DELR_N;
        #endregion

        #region バルクINSERTバッファ
        /// <summary>
        /// These stay null unless UseBulkInsert is true at construction, and the bulk paths in Add
        /// use them only under that same condition.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N = null;
        private static ECoreBulkUpsert bulkC01_N = null;
        private static ECoreBulkUpsert bulkP00_S = null;
        private static ECoreBulkUpsert bulkC01_S = null;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 馬単オッズ情報テーブルにデータを追加・更新するクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="cn">更新を行うデータベースへの接続情報</param>
        /// <param name="eConfig">eCoreの設定情報</param>
        public ECoreImportO4(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // コンフィグ
            config = eConfig;
            // データベースのコネクション
            con = cn;
            // データベースのコマンド
            cmdKBN_SEL_N = con.CreateCommand();
            cmdKBN_SEL_S = con.CreateCommand();

            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            cmdC01_SEL_N = con.CreateCommand();
            cmdC01_INS_N = con.CreateCommand();
            cmdC01_DEL_N = con.CreateCommand();
            cmdC01_UPD_N = con.CreateCommand();
            cmdC01_SEL_S = con.CreateCommand();
            cmdC01_INS_S = con.CreateCommand();
            cmdC01_DEL_S = con.CreateCommand();
            cmdC01_UPD_S = con.CreateCommand();

            // The race-level select SQL is built by GetKubunOddsSql from the table name and
            // config, unlike the fixed ECoreSql strings below.
            cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunOddsSql("N_ODDS_UMATAN_HEAD", ref config);
            cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunOddsSql("S_ODDS_UMATAN_HEAD", ref config);

            // The N and S statements are filled by the same SetInfo helpers, so each N/S pair
            // takes the same parameter list.
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_ODDS_UMATAN_HEAD;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_ODDS_UMATAN_HEAD;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_UMATAN_HEAD;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_UMATAN_HEAD;
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_ODDS_UMATAN_HEAD;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_ODDS_UMATAN_HEAD;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_UMATAN_HEAD;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_UMATAN_HEAD;

            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_ODDS_UMATAN;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_ODDS_UMATAN;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_UMATAN;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_UMATAN;
            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_ODDS_UMATAN;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_ODDS_UMATAN;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_UMATAN;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_UMATAN;

            cmdC01_DELR_N = con.CreateCommand();
            // The race-wide child delete exists only for the N child table; its SQL is also built
            // from the table name and config.
            cmdC01_DELR_N.CommandText = ECoreSql.GetDeleteByRaceChildSql("N_ODDS_UMATAN", ref config);

            // ECORE_USE_BULK_INSERT=trueの場合、N側・S側の親子テーブルバッファを作成
            if (config.UseBulkInsert())
            {
                // Each buffer is built from the text of the matching insert command, so queued
                // rows follow that command's parameter layout; all four receive 1000 as the last
                // argument.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                bulkP00_S = new ECoreBulkUpsert(con, ref config, cmdP00_INS_S.CommandText, 1000);
                bulkC01_S = new ECoreBulkUpsert(con, ref config, cmdC01_INS_S.CommandText, 1000);
                // Adding the buffers to bulkBuffers, a collection this class does not declare,
                // makes them reachable outside this file; the rows Add queues are not written by
                // any code in this file.
                bulkBuffers.Add(bulkP00_N);
                bulkBuffers.Add(bulkC01_N);
                bulkBuffers.Add(bulkP00_S);
                bulkBuffers.Add(bulkC01_S);
            }
        }
        #endregion

        #region メソッド（更新系）
        /// <summary>
        /// 馬単オッズ情報のデータを更新する。
        /// </summary>
        /// <param name="upMode">更新方式</param>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            // Counts start at their init values, and every return below hands back this record, so
            // a skipped update returns it unchanged.
            UPDATE_RECORD record = new UPDATE_RECORD();
            record.init();
            int ret = 0;

            // Only the race header is read at first, so an outdated record is rejected before the
            // full JV_O4 with its child rows is filled.
            KUBUN_HEAD_ODDS kubun = new KUBUN_HEAD_ODDS();
            kubun.SetData(config.Encode);

            // UPDATE_NORML compares against the N header table; every other mode compares against
            // the S header table.
            if (upMode == EnumUpdate.UPDATE_NORML)
            {
                if (!CheckUpdateNeed(ref kubun, ref cmdKBN_SEL_N))
                {
                    // Returning here writes nothing, which covers a record that is older than, or
                    // identical to, the stored one.
                    return record;
                }
            }
            else
            {
                if (!CheckUpdateNeed(ref kubun, ref cmdKBN_SEL_S))
                {
                    return record;
                }
            }

            // The full record, header plus combination rows, is filled from the same config.Encode
            // source that the header check used.
            info = new JV_O4();
            info.SetData(config.Encode);

            int i = 0;

            // N側（速報）かつ ECORE_USE_BULK_INSERT=true の場合はバルクバッファに追加
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert())
            {
                // Only the setup and normal run modes queue into buffers; in any other run mode an
                // N record falls through to the delete-and-insert path below.
                if (ECoreStatus.Mode == EnumMode.MODE_SETUP || ECoreStatus.Mode == EnumMode.MODE_NORMAL)
                {
                    // A null childInfo queues only the header; an empty array does the same,
                    // because the loop body never runs.
                    if (info.childInfo != null)
                    {
                        for (i = 0; i <= info.childInfo.Length - 1; i++)
                        {
                            // On this path the insert command only carries parameters: it is
                            // cleared and filled for each row, then handed to AddRow, and it is
                            // not executed here.
                            cmdC01_INS_N.Parameters.Clear();
                            _fillIdx = 0;
                            SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
                            bulkC01_N.AddRow(cmdC01_INS_N);
                            record.addChild(1);
                        }
                    }

                    // Children are queued before their header, and the header gets one fresh fill
                    // in the same way.
                    cmdP00_INS_N.Parameters.Clear();
                    _fillIdx = 0;
                    SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                    bulkP00_N.AddRow(cmdP00_INS_N);
                    // Counts reflect queued rows, not rows written to the database.
                    record.addParent(1);

                    // Returns before the delete-and-insert block, so these modes do not clear the
                    // N tables for the race in this method.
                    return record;
                }
            }

            // N側（速報データ）の場合だけ、先に削除してからInsert
            if (upMode == EnumUpdate.UPDATE_NORML)
            {
                // On this path the N tables keep only the newest record per race: all child rows
                // and the header of the race are removed, then everything is inserted again, so
                // combinations missing from the new record disappear. Neither delete checks its
                // row count, so a race with nothing stored goes through.
                DeleteChildByRace(ref info.parentInfo, ref cmdC01_DELR_N);
                DeleteParentByRace(ref info.parentInfo, ref cmdP00_DEL_N);

                if (info.childInfo != null)
                {
                    for (i = 0; i <= info.childInfo.Length - 1; i++)
                    {
                        // InsertDBChild throws ECoreException unless exactly one row is inserted,
                        // which leaves the deletes above already run and the remaining rows
                        // unwritten.
                        InsertDBChild(ref info.childInfo[i], ref cmdC01_INS_N);
                        record.addChild(1);
                    }
                }

                // The header is inserted last, after all of its children.
                InsertDBParent(ref info.parentInfo, ref cmdP00_INS_N);
                record.addParent(1);
                return record;
            }

            // ECORE_USE_BULK_INSERT=true かつ S側（確定データ）の場合はN側・S側ともバルクINSERT
            if (config.UseBulkInsert())
            {
                // Reached only when upMode is not UPDATE_NORML. Each row is queued twice, once for
                // N and once for S. Example: a record with 3 children adds 6 to the child count
                // and 2 to the parent count.
                if (info.childInfo != null)
                {
                    for (i = 0; i <= info.childInfo.Length - 1; i++)
                    {
                        // Each command is cleared, _fillIdx reset and the command filled again
                        // before AddRow, so the N and S rows carry the same values, each in its
                        // own command's layout.
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
                        bulkC01_N.AddRow(cmdC01_INS_N);
                        record.addChild(1);

                        cmdC01_INS_S.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_S, ref info.childInfo[i]);
                        bulkC01_S.AddRow(cmdC01_INS_S);
                        record.addChild(1);
                    }
                }

                // The N and S headers are queued after all child rows, each from a fresh fill of
                // its own insert command.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                record.addParent(1);

                cmdP00_INS_S.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_S, ref info.parentInfo);
                bulkP00_S.AddRow(cmdP00_INS_S);
                record.addParent(1);

                // As on the N bulk path, nothing reaches the database in this method, and the
                // counts are of queued rows.
                return record;
            }

            // Row-by-row path for non-normal modes without bulk insert. Each row is written
            // according to its own existence check, not only the race-level check done at the top.
            if (info.childInfo != null)
            {
                for (i = 0; i <= info.childInfo.Length - 1; i++)
                {
                    // AddChild returns 0, 1 or 2 depending on how many of the N and S tables it
                    // wrote, and that number is added directly.
                    ret = AddChild(ref info.childInfo[i], upMode);
                    record.addChild(ret);
                }
            }

            // AddParent counts the same way, and the header is handled after its children.
            ret = AddParent(ref info.parentInfo, upMode);
            record.addParent(ret);

            return record;
        }

        /// <summary>
        /// 該当レースのOddsデータをDBから削除する
        /// </summary>
        /// <param name="info">削除を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        private void DeleteChildByRace(ref ODDS_UMATAN_HEAD info, ref DbCommand cmd)
        {
            // Parameters are always cleared and filled again; this command is not prepared on any
            // path.
            cmd.Parameters.Clear();

            // Only the five race key fields are bound, through child parameter definitions 1 and 3
            // to 6; kumi at index 7 is left out, so the delete covers every combination of the
            // race.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[1] /* param[1] = Year */, ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[3] /* param[3] = JyoCD */, ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[4] /* param[4] = Kaiji */, ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[5] /* param[5] = Nichiji */, ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[6] /* param[6] = RaceNum */, ref info.RaceNum, 2, ref config);

            // The affected row count is ignored, so zero deleted rows, for a race not yet stored,
            // is normal.
            cmd.ExecuteNonQuery();
            return;
        }

        /// <summary>
        /// 該当レースのOddsデータをDBから削除する
        /// </summary>
        /// <param name="info">削除を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        private void DeleteParentByRace(ref ODDS_UMATAN_HEAD info, ref DbCommand cmd)
        {
            // This is the prepare pattern shared by the other writers. With UsePrepare, the
            // parameter collection is kept across calls and Prepare runs only when the collection
            // was empty before the fill. Otherwise the collection is cleared and rebuilt on every
            // call.
            if (config.UsePrepare())
            {
                // An empty collection marks a command that has never been filled, so Prepare runs
                // once, after its first fill.
                bool needPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (needPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                // Without prepare, nothing carries over between calls.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            // Unlike DeleteDBParent, the row count is not checked, so a missing header is not an
            // error.
            cmd.ExecuteNonQuery();
            return;
        }

        /// <summary>
        /// 指定された馬単オッズ情報をデータベースに追加・更新する。
        /// </summary>
        /// <param name="info">登録または更新を要求する馬単オッズ情報</param>
        /// <param name="upMode">更新方式</param>
        /// <returns>更新件数</returns>
        public int AddParent(ref ODDS_UMATAN_HEAD info, EnumUpdate upMode)
        {
            EnumIsExist isExist;
            int ret = 0;

            // 速報系更新処理
            if ((upMode == EnumUpdate.UPDATE_NORML) || (upMode == EnumUpdate.UPDATE_QUICK))
            {
                // 馬単オッズ情報テーブルにデータが存在するかどうか
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_N);
                // EXIST_NEW falls through with no write and no count. A stored row whose make date
                // is later is left as it is.
                if (isExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    // 馬単オッズ情報テーブルにデータが存在しない
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    // ret counts tables written, and the N side adds at most 1.
                    ret++;
                }
                else if (isExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    // 馬単オッズ情報テーブルにデータは存在するが、既存データの方が古い
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    ret++;
                }
            }

            // 確定系更新処理
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // 馬単オッズ情報テーブルにデータが存在するかどうか
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_S);
                // Only UPDATE_QUICK reaches the S side, so a QUICK call can return 2, an
                // UPDATE_NORML call at most 1, and any other mode 0.
                if (isExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    // 馬単オッズ情報テーブルにデータが存在しない
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    ret++;
                }
                else if (isExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    // 馬単オッズ情報テーブルにデータは存在するが、既存データの方が古い
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    ret++;
                }
            }
            return ret;
        }

        /// <summary>
        /// 指定された馬単オッズ情報をデータベースに追加・更新する。
        /// </summary>
        /// <param name="info">登録または更新を要求する馬単オッズ情報</param>
        /// <param name="upMode">更新方式</param>
        /// <returns>更新件数</returns>
        public int AddChild(ref ODDS_UMATAN info, EnumUpdate upMode)
        {
            EnumIsExist isExist = EnumIsExist.NOT_EXIST;
            int ret = 0;

            // 速報系更新処理
            if ((upMode == EnumUpdate.UPDATE_NORML) || (upMode == EnumUpdate.UPDATE_QUICK))
            {
                // 馬単オッズ情報テーブルにデータが存在するかどうか
                isExist = CheckExistChild(ref info, ref cmdC01_SEL_N);
                // Same decision as in AddParent, applied to one combination row keyed by race plus
                // kumi: NOT_EXIST inserts, EXIST_OLD updates, and EXIST_NEW writes and counts
                // nothing.
                if (isExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    // 馬単オッズ情報テーブルにデータが存在しない
                    InsertDBChild(ref info, ref cmdC01_INS_N);
                    ret++;
                }
                else if (isExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    // 馬単オッズ情報テーブルにデータは存在するが、既存データの方が古い
                    UpdateDBChild(ref info, ref cmdC01_UPD_N);
                    ret++;
                }
            }

            // 確定系更新処理
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // 馬単オッズ情報テーブルにデータが存在するかどうか
                isExist = CheckExistChild(ref info, ref cmdC01_SEL_S);
                // isExist is overwritten with the S table's own result, so N and S can take
                // different branches. Example: a row that is present and newer in N but absent in
                // S gives ret 1, from the S insert alone.
                if (isExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    // 馬単オッズ情報テーブルにデータが存在しない
                    InsertDBChild(ref info, ref cmdC01_INS_S);
                    ret++;
                }
                else if (isExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    // 馬単オッズ情報テーブルにデータは存在するが、既存データの方が古い
                    UpdateDBChild(ref info, ref cmdC01_UPD_S);
                    ret++;
                }
            }
            return ret;
        }
        #endregion

        #region メソッド（更新系・共通）
        /// <summary>
        /// 更新が必要かチェックする
        /// </summary>
        /// <param name="info">更新情報区分</param>
        /// <param name="cmd">実行するコマンド</param>
        /// <returns>更新対象のデータの方が新しい場合はtrue、それ以外はfalse</returns>
        private bool CheckUpdateNeed(ref KUBUN_HEAD_ODDS info, ref DbCommand cmd)
        {
            string buff = null;
            string sHappyoTime = null;
            bool ret = false;

            // SQLコマンドを作成
            cmd.Parameters.Clear();

            // Binds the five race key fields of the kubun header through header definitions 3 and
            // 5 to 8; month-day at index 4 is not part of the key.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[3] /* param[3] = year     */, ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[5] /* param[5] = jyoCD    */, ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[6] /* param[6] = kaiji    */, ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[7] /* param[7] = nichiji  */, ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[8] /* param[8] = raceNum  */, ref info.RaceNum, 2, ref config);

            // SQLを実行し、結果を取得
            dr = cmd.ExecuteReader();

            // No stored header row means the race is new, so the update is needed.
            if (dr.Read())
            {
                dr[0].ToString();
                // Columns 1 and 2 hold the stored make date and announce time, both read as
                // strings.
                buff = dr[1].ToString(); //makeDate
                sHappyoTime = dr[2].ToString(); //happyoTime

                // 現在のデータが更新対象より新しい場合、新規データを更新しない
                if (string.Compare(info.MakeDate, buff) > 0)
                {
                    // A later incoming make date wins whatever the announce time. string.Compare
                    // orders these values correctly as long as both are digit strings of the same
                    // length.
                    ret = true;
                }
                else
                {
                    // On an equal make date the announce time decides, and only a strictly later
                    // one counts. Example: the same make date and the same announce time give
                    // false, so a repeated delivery of an identical record is skipped.
                    if (info.MakeDate == buff)
                    {
                        if (string.Compare(info.HappyoTime, sHappyoTime) > 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        // An earlier incoming make date is never applied, whatever its announce
                        // time.
                        ret = false;
                    }
                }
            }
            else
            {
                ret = true;
            }

            // The reader is closed on both outcomes before any other command runs on the same
            // connection.
            dr.Close();

            // true lets Add fill the JV_O4 and write; false makes Add return its unchanged record.
            return ret;
        }

        /// <summary>
        /// 馬単オッズ情報テーブル（親）に、対象データがあるかどうかをチェックし、
        /// 新規データか既存データかを判定するメソッド
        /// </summary>
        /// <param name="info">チェックを行う馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        /// <returns>データテーブル中に対象データがあるかどうかの判定結果</returns>
        private EnumIsExist CheckExistParent(ref ODDS_UMATAN_HEAD info, ref DbCommand cmd)
        {
            // The result is NOT_EXIST, EXIST_OLD or EXIST_NEW.
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            string buff = null;
            object read = null;

            // SQLを実行し、データを取得
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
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

            // The select yields one scalar, compared below as the stored make date for the header
            // key. A missing row gives null and a NULL value gives DBNull, and both count as not
            // existing.
            read = cmd.ExecuteScalar();

            if (DBNull.Value.Equals(read) | read == null)
            {
                ret = EnumIsExist.NOT_EXIST;
            }
            else
            {
                // The scalar is turned into a string so it can be compared with the incoming
                // string make date.
                buff = Convert.ToString(read);

                // 新規データか既存データか判定
                if (string.Compare(info.MakeDate, buff) >= 0)
                {
                    // Greater or equal counts as old, so an incoming record with the same make
                    // date as the stored one still overwrites it; only a strictly earlier incoming
                    // make date gives EXIST_NEW. This differs from CheckUpdateNeed, where an equal
                    // make date defers to the announce time.
                    ret = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    // EXIST_NEW makes AddParent skip the write entirely.
                    ret = EnumIsExist.EXIST_NEW;
                }
            }
            return ret;
        }

        /// <summary>
        /// 馬単オッズ情報テーブル（子）に、対象データがあるかどうかをチェックし、
        /// 新規データか既存データかを判定するメソッド
        /// </summary>
        /// <param name="info">チェックを行う馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        /// <returns>データテーブル中に対象データがあるかどうかの判定結果</returns>
        private EnumIsExist CheckExistChild(ref ODDS_UMATAN info, ref DbCommand cmd)
        {
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            string buff = null;
            object read = null;

            // SQLを実行し、データを取得
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (needPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }

            // Same check as for the header, but the key also includes kumi, so it finds one
            // combination row.
            read = cmd.ExecuteScalar();

            if (DBNull.Value.Equals(read) | read == null)
            {
                ret = EnumIsExist.NOT_EXIST;
            }
            else
            {
                buff = Convert.ToString(read);

                // 新規データか既存データか判定
                if (string.Compare(info.MakeDate, buff) >= 0)
                {
                    // Same rule as for the header: equal make dates give EXIST_OLD and therefore
                    // an update.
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
        /// 指定された馬単オッズ情報で、指定されたデータテーブルにデータを新規追加する。
        /// </summary>
        /// <param name="info">追加を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        public void InsertDBParent(ref ODDS_UMATAN_HEAD info, ref DbCommand cmd)
        {
            // Example with UsePrepare: the first call on a fresh command finds an empty
            // collection, runs the 14 SetParam calls and prepares; the second call finds
            // parameters, skips Prepare and runs the fill again with _fillIdx at 0. Any affected
            // count other than 1 raises ECoreException with ER705.
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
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

            // SQLを実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新件数が 1 でない場合は、エラー
                throw new ECoreException("ODDS_UMATAN_HEADデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 指定された馬単オッズ情報で、指定されたデータテーブルにデータを新規追加する。
        /// </summary>
        /// <param name="info">追加を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        public void InsertDBChild(ref ODDS_UMATAN info, ref DbCommand cmd)
        {
            // Same pattern with the ten child fields; an affected count other than 1 raises ER705.
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (needPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }

            // SQLを実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新件数が 1 でない場合は、エラー
                throw new ECoreException("ODDS_UMATANデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 指定された馬単オッズ情報で、指定されたデータテーブルに該当データを削除する。
        /// </summary>
        /// <param name="info">削除を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        public void DeleteDBParent(ref ODDS_UMATAN_HEAD info, ref DbCommand cmd)
        {
            // Binds only the five header key fields and raises ER706 unless exactly one row is
            // removed.
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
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

            // SQLを実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新件数が 1 でない場合は、エラー
                throw new ECoreException("ODDS_UMATAN_HEADデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 指定された馬単オッズ情報で、指定されたデータテーブルに該当データを削除する。
        /// </summary>
        /// <param name="info">削除を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        public void DeleteDBChild(ref ODDS_UMATAN info, ref DbCommand cmd)
        {
            // The child key includes kumi, so exactly one combination row must be removed, or
            // ER706 is raised.
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (needPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }

            // SQLを実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新件数が 1 でない場合は、エラー
                throw new ECoreException("ODDS_UMATANデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 指定された馬単オッズ情報で、指定されたデータテーブルの対象データを更新する。
        /// </summary>
        /// <param name="info">更新を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        public void UpdateDBParent(ref ODDS_UMATAN_HEAD info, ref DbCommand cmd)
        {
            // Fills all 14 header values in the same order as the insert; an affected count other
            // than 1 raises ER714.
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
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

            // 変数にパラメータをセットしていた場合は、WHERE句用のパラメータをセットし直す
            if (config.IsNotNameParam())
            {
                // _fillIdx is not reset before this call, so with IsNotNameParam the key fill
                // continues from where the 14 column values stopped.
                SetInfoParentKey(ref cmd, ref info);
            }

            // SQLを実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新件数が 1 でない場合は、エラー
                throw new ECoreException("ODDS_UMATAN_HEADデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 指定された馬単オッズ情報で、指定されたデータテーブルの対象データを更新する。
        /// </summary>
        /// <param name="info">更新を要求する馬単オッズ情報</param>
        /// <param name="cmd">実行するコマンド</param>
        public void UpdateDBChild(ref ODDS_UMATAN info, ref DbCommand cmd)
        {
            // Fills all ten child values in the same order as the insert; an affected count other
            // than 1 raises ER714.
            if (config.UsePrepare())
            {
                bool needPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (needPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }

            // 変数にパラメータをセットしていた場合は、WHERE句用のパラメータをセットし直す
            if (config.IsNotNameParam())
            {
                // As in UpdateDBParent, the six child key values continue after the ten column
                // values because _fillIdx is not reset.
                SetInfoChildKey(ref cmd, ref info);
            }

            // SQLを実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 更新件数が 1 でない場合は、エラー
                throw new ECoreException("ODDS_UMATANデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }
        #endregion

        #region メソッド（パラメータ設定系）
        //DBのデータをparamにセットします。
        //[in]  cmd  ：コマンド
        //[in]  info ：値
        public void SetInfoParent(ref DbCommand cmd, ref ODDS_UMATAN_HEAD info)
        {
            // Calls go in index order 0 to 13 of ParamODDS_UMATAN_HEAD, and both insert and update
            // rely on this one method for the header values.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[0] /* param[0] = recordSpec        */, ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[1] /* param[1] = dataKubun         */, ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[2] /* param[2] = makeDate          */, ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[3] /* param[3] = year              */, ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[4] /* param[4] = monthDay          */, ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[5] /* param[5] = jyoCD             */, ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[6] /* param[6] = kaiji             */, ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[7] /* param[7] = nichiji           */, ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[8] /* param[8] = raceNum           */, ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[9] /* param[9] = happyoTime        */, ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[10] /* param[10] = torokuTosu       */, ref info.TorokuTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[11] /* param[11] = syussoTosu       */, ref info.SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[12] /* param[12] = umatanFlag       */, ref info.UmatanFlag, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[13] /* param[13] = totalHyosuUmatan */, ref info.TotalHyosuUmatan, 11, ref config);
            return;
        }

        //DBのデータをparamにセットします。
        //[in]  cmd  ：コマンド
        //[in]  info ：値
        public void SetInfoParentKey(ref DbCommand cmd, ref ODDS_UMATAN_HEAD info)
        {
            // Key subset at indices 3 and 5 to 8, shared by the existence check, the race-wide
            // header delete, DeleteDBParent and the key refill in UpdateDBParent.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[3] /* param[3] = year    */, ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[5] /* param[5] = jyoCD   */, ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[6] /* param[6] = kaiji   */, ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[7] /* param[7] = nichiji */, ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN_HEAD[8] /* param[8] = raceNum */, ref info.RaceNum, 2, ref config);
            return;
        }

        //DBのデータをparamにセットします。
        //[in]  cmd  ：コマンド
        //[in]  info ：値
        public void SetInfoChild(ref DbCommand cmd, ref ODDS_UMATAN info)
        {
            // The child list places make date at index 0, while the header list has it at index 2,
            // so the two definition arrays are indexed differently.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[0] /* param[0] = makeDate  */, ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[1] /* param[1] = year      */, ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[2] /* param[2] = monthDay  */, ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[3] /* param[3] = jyoCD     */, ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[4] /* param[4] = kaiji     */, ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[5] /* param[5] = nichiji   */, ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[6] /* param[6] = raceNum   */, ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[7] /* param[7] = kumi      */, ref info.Kumi, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[8] /* param[8] = odds      */, ref info.Odds, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[9] /* param[9] = ninki     */, ref info.Ninki, 3, ref config);
            return;
        }

        //DBのデータをparamにセットします。
        //[in]  cmd  ：コマンド
        //[in]  info ：値
        public void SetInfoChildKey(ref DbCommand cmd, ref ODDS_UMATAN info)
        {
            // The race fields 1 and 3 to 6 plus kumi at 7 identify one combination within a race;
            // DeleteChildByRace binds the same list without kumi.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[1] /* param[1] = year    */, ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[3] /* param[3] = jyoCD   */, ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[4] /* param[4] = kaiji   */, ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[5] /* param[5] = nichiji */, ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[6] /* param[6] = raceNum */, ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_UMATAN[7] /* param[7] = kumi    */, ref info.Kumi, 4, ref config);
            return;
        }
        #endregion

        #region メソッド（インスタンス終了系）
        /// <summary>
        /// このインスタンスを閉じます。
        /// </summary>
        public override void Close()
        {
            // Close only delegates to Dispose.
            Dispose();
            return;
        }

        /// <summary>
        /// リソースを開放します。
        /// </summary>
        public override void Dispose()
        {
            // These references are set to null. Because they are static, this affects every
            // instance, and Add cannot run again until a constructor sets config and the commands
            // anew.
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
            if (cmdC01_DEL_N != null)
                cmdC01_DEL_N = null;
            if (cmdC01_DEL_S != null)
                cmdC01_DEL_S = null;
            if (cmdC01_INS_N != null)
                cmdC01_INS_N = null;
            if (cmdC01_INS_S != null)
                cmdC01_INS_S = null;
            if (cmdC01_SEL_N != null)
                cmdC01_SEL_N = null;
            if (cmdC01_SEL_S != null)
                cmdC01_SEL_S = null;
            if (cmdKBN_SEL_N != null)
                cmdKBN_SEL_N = null;
            if (cmdKBN_SEL_S != null)
                cmdKBN_SEL_S = null;
            if (cmdC01_DELR_N != null)
                cmdC01_DELR_N = null;
            return;
        }
        #endregion
    }
}
