/*
 * Imports one trifecta-odds record into a header table and a per-combination child table, each
 * kept in an N and an S variant. Add first reads only the race key and compares its creation date
 * and announce time with the stored header, and returns early when nothing is newer. Otherwise it
 * parses the full JV_O5 record into one parent plus an optional child array. It then queues rows
 * into bulk buffers, deletes and reinserts the whole race, or checks each row and inserts or
 * updates it, depending on mode and config. The connection, config, reader and every command are
 * static fields set by the constructor, so all instances share them. The inherited _fillIdx
 * counter is reset to 0 before every parameter fill.
 */
using System;
using System.Data.Common;
using ECore.Ado;
using ECore.Code;
using ECore.Util;
using ECore.Struct;

namespace ECore.Sql
{
    /// <summary>
    /// Holds one prepared command per statement and table variant, all created on the connection
    /// passed to the constructor. Add is the entry point. The other public methods are the per-row
    /// steps it drives.
    /// </summary>
    class ECoreImportO5 : ECoreImportBase
    {
        /// <summary>
        /// Last record parsed by Add. Because it is static, it is overwritten on every call by any
        /// instance.
        /// </summary>
        private static JV_O5 info;
        private static DbConnection con;
        private static ECoreConfig config;

        /// <summary>
        /// Reader used only by CheckUpdateNeed, which opens it and closes it again before
        /// returning.
        /// </summary>
        private static DbDataReader dr = null;
        /// <summary>
        /// Header-key lookups that feed CheckUpdateNeed. The _N command reads N_ODDS_SANREN_HEAD
        /// and the _S command reads S_ODDS_SANREN_HEAD.
        /// </summary>
        private static DbCommand cmdKBN_SEL_N, cmdKBN_SEL_S;
        /// <summary>
        /// P00 commands carry the ODDS_SANREN_HEAD statements and C01 commands the ODDS_SANREN
        /// statements. The N or S suffix picks the table variant.
        /// </summary>
        private static DbCommand cmdP00_SEL_N, cmdP00_INS_N, cmdP00_DEL_N, cmdP00_UPD_N;
        private static DbCommand cmdP00_SEL_S, cmdP00_INS_S, cmdP00_DEL_S, cmdP00_UPD_S;
        private static DbCommand cmdC01_SEL_N, cmdC01_INS_N, cmdC01_DEL_N, cmdC01_UPD_N;
        private static DbCommand cmdC01_SEL_S, cmdC01_INS_S, cmdC01_DEL_S, cmdC01_UPD_S;
        /// <summary>
        /// Deletes every N child row of one race at once. It is used only by the N
        /// delete-and-reinsert path of Add.
        /// </summary>
        private static DbCommand cmdC01_DELR_N;
        /// <summary>
        /// Created only when UseBulkInsert is true and null otherwise. Every AddRow call in Add
        /// sits behind the same UseBulkInsert check.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N, bulkC01_N, bulkP00_S, bulkC01_S;

        /// <summary>
        /// Stores the connection and config in static fields, so constructing a second instance
        /// redirects every existing instance to the new connection. All commands must exist before
        /// Add runs, which is why they are all created here.
        /// </summary>
        public ECoreImportO5(ref DbConnection cn, ref ECoreConfig eConfig) : base()
        {
            config = eConfig;
            con = cn;
            cmdKBN_SEL_N = con.CreateCommand(); cmdKBN_SEL_S = con.CreateCommand();
            cmdP00_SEL_N = con.CreateCommand(); cmdP00_INS_N = con.CreateCommand(); cmdP00_DEL_N = con.CreateCommand(); cmdP00_UPD_N = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand(); cmdP00_INS_S = con.CreateCommand(); cmdP00_DEL_S = con.CreateCommand(); cmdP00_UPD_S = con.CreateCommand();
            cmdC01_SEL_N = con.CreateCommand(); cmdC01_INS_N = con.CreateCommand(); cmdC01_DEL_N = con.CreateCommand(); cmdC01_UPD_N = con.CreateCommand();
            cmdC01_SEL_S = con.CreateCommand(); cmdC01_INS_S = con.CreateCommand(); cmdC01_DEL_S = con.CreateCommand(); cmdC01_UPD_S = con.CreateCommand();

            // 共通SQLの準備.
            cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunOddsSql("N_ODDS_SANREN_HEAD", ref config);
            cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunOddsSql("S_ODDS_SANREN_HEAD", ref config);
            // N_ODDS_SANREN_HEAD（三連単オッズ（ヘッダ情報））
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_ODDS_SANREN_HEAD;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_ODDS_SANREN_HEAD;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_SANREN_HEAD;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_SANREN_HEAD;
            // S_ODDS_SANREN_HEAD（三連単オッズ（ヘッダ情報））
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_ODDS_SANREN_HEAD;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_ODDS_SANREN_HEAD;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_SANREN_HEAD;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_SANREN_HEAD;
            // N_ODDS_SANREN（三連単オッズ）
            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_ODDS_SANREN;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_ODDS_SANREN;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_SANREN;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_SANREN;
            // S_ODDS_SANREN（三連単オッズ）
            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_ODDS_SANREN;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_ODDS_SANREN;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_SANREN;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_SANREN;
            // 差込み高速化（N系）の準備.
            cmdC01_DELR_N = con.CreateCommand();
            // Unlike the other statements, this SQL is generated from config rather than taken
            // from a fixed ECoreSql string.
            cmdC01_DELR_N.CommandText = ECoreSql.GetDeleteByRaceChildSql("N_ODDS_SANREN", ref config);

            if (config.UseBulkInsert())
            {
                // Each buffer is built from the same INSERT text the row-by-row path uses, so
                // queued rows need the same parameter order that SetInfoParent or SetInfoChild
                // produces.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                bulkP00_S = new ECoreBulkUpsert(con, ref config, cmdP00_INS_S.CommandText, 1000);
                bulkC01_S = new ECoreBulkUpsert(con, ref config, cmdC01_INS_S.CommandText, 1000);
                // Registered in the inherited bulkBuffers collection in the order P00_N, C01_N,
                // P00_S, C01_S.
                bulkBuffers.Add(bulkP00_N); bulkBuffers.Add(bulkC01_N); bulkBuffers.Add(bulkP00_S); bulkBuffers.Add(bulkC01_S);
            }
        }

        /// <summary>
        /// Returns an UPDATE_RECORD whose parent and child counts give the number of table writes
        /// queued or performed. It stays at its initial state when the skip check says the stored
        /// data is as new or newer.
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            UPDATE_RECORD retRec = new UPDATE_RECORD();
            retRec.init();
            int cnt = 0;

            // 更新要否判定。
            // N・S系混在対応：N系・S系それぞれの更新時刻から判定する。
            var kbnInfo = new KUBUN_HEAD_ODDS();
            // Only the key fields are read at this point, so an unchanged race costs one header
            // lookup and never builds the full JV_O5 record.
            kbnInfo.SetData(config.Encode);
            if (upMode == EnumUpdate.UPDATE_NORML)
            {
                // UPDATE_NORML checks the N header. Every other mode checks only the S header,
                // including modes that go on to write both variants.
                if (this.CheckUpdateNeed(ref kbnInfo, ref cmdKBN_SEL_N) == false) return retRec;
            } else
            {
                if (this.CheckUpdateNeed(ref kbnInfo, ref cmdKBN_SEL_S) == false) return retRec;
            }

            info = new JV_O5();
            info.SetData(config.Encode);

            int i;
            // N系バルク＋差込み一括処理
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert())
            {
                // Bulk N queuing applies only in MODE_SETUP and MODE_NORMAL. Any other status mode
                // falls through to the delete-and-reinsert block below.
                if (ECoreStatus.Mode == EnumMode.MODE_SETUP || ECoreStatus.Mode == EnumMode.MODE_NORMAL)
                {
                    // 子データ投入
                    if (info.childInfo != null)
                    {
                        for (i = 0; i <= info.childInfo.Length - 1; i++)
                        {
                            // The one command object serves as the template for every AddRow call,
                            // so its parameters are cleared and _fillIdx reset on each row to keep
                            // the previous row's values from carrying over.
                            cmdC01_INS_N.Parameters.Clear();
                            _fillIdx = 0;
                            SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
                            bulkC01_N.AddRow(cmdC01_INS_N);
                            // Counts one per queued row. Nothing is checked against the database
                            // here.
                            retRec.addChild(1);
                        }
                    }
                    cmdP00_INS_N.Parameters.Clear();
                    _fillIdx = 0;
                    SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                    bulkP00_N.AddRow(cmdP00_INS_N);
                    // The parent is queued after all its children. With 18 children, the result is
                    // 18 children and 1 parent.
                    retRec.addParent(1);
                    return retRec;
                }
            }

            // N系：差込み
            if (upMode == EnumUpdate.UPDATE_NORML)
            {
                // Replaces the whole race: all its N child rows are deleted, then the N header,
                // and then everything is inserted again. A combination missing from the new record
                // therefore disappears from the table.
                DeleteChildByRace(ref info.parentInfo, ref cmdC01_DELR_N);
                DeleteParentByRace(ref info.parentInfo, ref cmdP00_DEL_N);
                if (info.childInfo != null)
                {
                    for (i = 0; i <= info.childInfo.Length - 1; i++)
                    {
                        // Each insert must affect exactly one row, or InsertDBChild throws. An
                        // exception here leaves the race's earlier deletes already executed.
                        InsertDBChild(ref info.childInfo[i], ref cmdC01_INS_N);
                        retRec.addChild(1);
                    }
                }
                InsertDBParent(ref info.parentInfo, ref cmdP00_INS_N);
                retRec.addParent(1);
                return retRec;
            }

            // それ以外（NORMALでない系）：従来処理
            if (config.UseBulkInsert())
            {
                if (info.childInfo != null)
                {
                    for (i = 0; i<=info.childInfo.Length-1; i++)
                    {
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
                        bulkC01_N.AddRow(cmdC01_INS_N);
                        retRec.addChild(1);
                        // The S command gets its own fill from _fillIdx 0, because it is a
                        // separate parameter collection from the N command filled just above.
                        cmdC01_INS_S.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_S, ref info.childInfo[i]);
                        bulkC01_S.AddRow(cmdC01_INS_S);
                        retRec.addChild(1);
                    }
                }
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                retRec.addParent(1);
                cmdP00_INS_S.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_S, ref info.parentInfo);
                bulkP00_S.AddRow(cmdP00_INS_S);
                retRec.addParent(1);
                return retRec;
            }
            // Row-by-row path without bulk insert. AddChild and AddParent each return 0 to 2, so
            // the totals count actual table writes rather than source rows.
            if (info.childInfo != null)
            {
                for (i = 0; i<=info.childInfo.Length-1; i++)
                {
                    // Children are written before the parent, the same order as in the other
                    // paths.
                    cnt = AddChild(ref info.childInfo[i], upMode);
                    retRec.addChild(cnt);
                }
            }
            cnt = AddParent(ref info.parentInfo, upMode);
            retRec.addParent(cnt);
            return retRec;
        }

        /// <summary>
        /// Binds only the five race-key fields, at ParamODDS_SANREN positions 1 and 3 to 6, so the
        /// delete matches every combination of the race. The affected row count is not checked, so
        /// a race with no stored children passes.
        /// </summary>
        private void DeleteChildByRace(ref ODDS_SANREN_HEAD info, ref DbCommand cmd)
        {
            cmd.Parameters.Clear();
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[1], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[4], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[5], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[6], ref info.RaceNum, 2, ref config);
            // Parameters are cleared and rebound on every call, and the command is never prepared,
            // whatever UsePrepare says.
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same key binding as DeleteDBParent, but it ignores the affected row count, so deleting a
        /// header that was never stored is not an error.
        /// </summary>
        private void DeleteParentByRace(ref ODDS_SANREN_HEAD info, ref DbCommand cmd)
        {
            // With UsePrepare the parameters stay on the command between calls and are refilled
            // from _fillIdx 0. Prepare runs only on the call that found the collection empty.
            // Without it, the collection is rebuilt on each call.
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            cmd.ExecuteNonQuery();
        }

        //---------------------------------------------------
        // .親テーブルに追加
        //---------------------------------------------------
        public int AddParent(ref ODDS_SANREN_HEAD info, EnumUpdate upMode)
        {
            // Returns how many tables were written, from 0 to 2. A stored row with a later
            // creation date counts as 0.
            EnumIsExist isExist;
            //SQL実行
            int iRes = 0;	// 処理件数
                            // N系 or N+S系同時
            if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK)
            {
                // `|` here evaluates both comparisons without short-circuiting, which gives the
                // same result as `||` for these boolean tests. EXIST_NEW matches no case, so a
                // stored row from a later creation date is left alone and adds nothing.
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_N);
                {
                    switch (isExist)
                    {
                        case var @case when @case == EnumIsExist.NOT_EXIST:
                            {
                                // Insert
                                InsertDBParent(ref info, ref cmdP00_INS_N);
                                iRes += 1;
                                break;
                            }
                        case var case1 when case1 == EnumIsExist.EXIST_OLD:
                            {
                                // Update
                                UpdateDBParent(ref info, ref cmdP00_UPD_N);
                                iRes += 1;
                                break;
                            }
                    }
                }
            }
            // S系 or N+S系同時
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // The S table is touched only in UPDATE_QUICK. Any mode other than UPDATE_NORML
                // and UPDATE_QUICK writes neither table and returns 0.
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_S);
                {
                    switch (isExist)
                    {
                        case var case2 when case2 == EnumIsExist.NOT_EXIST:
                            {
                                // Insert
                                InsertDBParent(ref info, ref cmdP00_INS_S);
                                iRes += 1;
                                break;
                            }
                        case var case3 when case3 == EnumIsExist.EXIST_OLD:
                            {
                                // Update
                                UpdateDBParent(ref info, ref cmdP00_UPD_S);
                                iRes += 1;
                                break;
                            }
                    }
                }
            }
            // The result is 2 when UPDATE_QUICK wrote both variants, 1 when only one table was
            // written, and 0 when every lookup returned EXIST_NEW.
            return iRes;
        }

        //---------------------------------------------------
        // .子テーブルに追加
        //---------------------------------------------------
        public int AddChild(ref ODDS_SANREN info, EnumUpdate upMode)
        {
            // The same decision as AddParent, applied to one combination row. The child key also
            // includes Kumi, so each combination is looked up and written on its own.
            EnumIsExist isExist = EnumIsExist.NOT_EXIST;
            //SQL実行
            int iRes = 0;	// 処理件数
                            // N系 or N+S系同時
            if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK)
            {
                isExist = CheckExistChild(ref info, ref cmdC01_SEL_N);
                {
                    switch (isExist)
                    {
                        // Insert
                        case var @case when @case == EnumIsExist.NOT_EXIST:
                            {
                                InsertDBChild(ref info, ref cmdC01_INS_N);
                                iRes += 1;
                                break;
                            }
                        // Update
                        case var case1 when case1 == EnumIsExist.EXIST_OLD:
                            {
                                UpdateDBChild(ref info, ref cmdC01_UPD_N);
                                iRes += 1;
                                break;
                            }
                    }
                }
            }
            // S系 or N+S系同時
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // Under UPDATE_QUICK the N and S child tables are decided separately, so one can
                // be inserted while the other is updated or skipped.
                isExist = CheckExistChild(ref info, ref cmdC01_SEL_S);
                {
                    switch (isExist)
                    {
                        case var case2 when case2 == EnumIsExist.NOT_EXIST:
                            {
                                // Insert
                                InsertDBChild(ref info, ref cmdC01_INS_S);
                                iRes += 1;
                                break;
                            }
                        case var case3 when case3 == EnumIsExist.EXIST_OLD:
                            {
                                // Update
                                UpdateDBChild(ref info, ref cmdC01_UPD_S);
                                iRes += 1;
                                break;
                            }
                    }
                }
            }
            return iRes;
        }

        //---------------------------------------------------
        // .共通情報テーブルに基づいた更新要否判定
        //---------------------------------------------------
        private bool CheckUpdateNeed(ref KUBUN_HEAD_ODDS info, ref DbCommand cmd)
        {
            // Returns true when the incoming record should be written. That means no stored
            // header, a later creation date, or the same date with a later announce time.
            string dt = null;
            string tm = null;
            bool rt = default;
            cmd.Parameters.Clear();
            // Binds the five race-key fields at ParamODDS_SANREN_HEAD positions 3 and 5 to 8, the
            // same positions SetInfoParentKey uses.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[8], ref info.RaceNum, 2, ref config);
            // The reader is kept in the static dr field until it is closed below.
            dr = cmd.ExecuteReader();
            // レコードあり → 時刻判定へ
            if (dr.Read())
            {
                // Column 1 is taken as the stored creation date and column 2 as the stored
                // announce time. Column 0 is not read.
                dt = dr[1].ToString();
                tm = dr[2].ToString();
                // 作成日
                if (string.Compare(info.MakeDate, dt) > 0) {
                    rt = true;
                }
                else if (info.MakeDate == dt) {
                    // 作成時刻
                    if (string.Compare(info.HappyoTime, tm) > 0) {
                        rt = true;
                    }
                    else {
                        rt = false;
                    }
                }
                else {
                    rt = false;
                }
            }
            else {
                // レコードなし：新規
                rt = true;
            }

            // Closed before returning because the same connection runs the next command in Add.
            dr.Close();
            return rt;
        }

        //---------------------------------------------------
        // .レコードがデータベース上で既に存在しているかどうかを調べる。
        //  存在しない場合はNOT_EXIST
        //  存在していて、渡されたInfoよりも格納されてる最終更新日時のほうが新しい可能性がある場合はEXIST_NEW
        //  存在していて、渡されたInfoのほうが最終更新日時が新しい場合はEXIST_OLD
        //---------------------------------------------------
        private EnumIsExist CheckExistParent(ref ODDS_SANREN_HEAD info, ref DbCommand cmd)
        {
            // Only the creation date is compared here, not the announce time, so a stored row
            // with the same date yields EXIST_OLD and is rewritten. A NULL or missing scalar means no
            // row exists.
            EnumIsExist isExist = EnumIsExist.NOT_EXIST;
            string tmpDateTime = null;
            object readVal = null;
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            // ExecuteScalar returns the first column of the first row, which is taken as the
            // stored creation date. No row gives null, which is handled the same as a database
            // NULL.
            readVal = cmd.ExecuteScalar();
            if (System.DBNull.Value.Equals(readVal) | readVal == null) {
                isExist = EnumIsExist.NOT_EXIST;
            }
            else
            {
                tmpDateTime = Convert.ToString(readVal);
                if (string.Compare(info.MakeDate, tmpDateTime) >= 0) {
                    isExist = EnumIsExist.EXIST_OLD;
                }
                else {
                    // An incoming creation date that sorts before the stored one lands here, and
                    // the callers' switch statements then skip the row.
                    isExist = EnumIsExist.EXIST_NEW;
                }
            }
            return isExist;
        }

        /// <summary>
        /// Mirrors CheckExistParent with the six-field child key. It compares only the creation
        /// date, so an equal date gives EXIST_OLD and the row is rewritten.
        /// </summary>
        private EnumIsExist CheckExistChild(ref ODDS_SANREN info, ref DbCommand cmd)
        {
            EnumIsExist isExist = EnumIsExist.NOT_EXIST;
            string tmpDateTime = null;
            object readVal = null;
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                // Under UsePrepare, the key parameters added on the first call stay on the command
                // and are refilled from position 0 on later calls.
                SetInfoChildKey(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            readVal = cmd.ExecuteScalar();
            if (System.DBNull.Value.Equals(readVal) | readVal == null) {
                isExist = EnumIsExist.NOT_EXIST;
            }
            else
            {
                tmpDateTime = Convert.ToString(readVal);
                if (string.Compare(info.MakeDate, tmpDateTime) >= 0) {
                    isExist = EnumIsExist.EXIST_OLD;
                }
                else {
                    isExist = EnumIsExist.EXIST_NEW;
                }
            }
            return isExist;
        }

        //---------------------------------------------------
        // .DBへのInsert
        //---------------------------------------------------
        public void InsertDBParent(ref ODDS_SANREN_HEAD info, ref DbCommand cmd)
        {
            // Binds all 14 header columns. With UsePrepare, Prepare runs once on the first call
            // and later calls refill the same parameters.
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // Any affected-row count other than exactly 1 becomes an ECoreException with ER705.
            if (cmd.ExecuteNonQuery() != 1) {
                throw new ECoreException("ODDS_SANREN_HEADデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// Inserts one combination row using the 10 fields from SetInfoChild, with the same
        /// prepare-once rule as InsertDBParent.
        /// </summary>
        public void InsertDBChild(ref ODDS_SANREN info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            // Any result other than one affected row throws with ER705, the same code the header
            // insert uses.
            if (cmd.ExecuteNonQuery() != 1) {
                throw new ECoreException("ODDS_SANRENデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        //---------------------------------------------------
        // .DBからのDelete
        //---------------------------------------------------
        public void DeleteDBParent(ref ODDS_SANREN_HEAD info, ref DbCommand cmd)
        {
            // Deletes one header by its five-field race key. Unlike DeleteParentByRace, it demands
            // exactly one affected row.
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            // Zero rows, for example a header that is not stored, raises ER706 just as more than
            // one row does.
            if (cmd.ExecuteNonQuery() != 1) {
                throw new ECoreException("ODDS_SANREN_HEADデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// Deletes one combination by its six-field key, including Kumi. Anything other than one
        /// affected row throws with ER706.
        /// </summary>
        public void DeleteDBChild(ref ODDS_SANREN info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1) {
                throw new ECoreException("ODDS_SANRENデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        //---------------------------------------------------
        // .DBのUpdate
        //---------------------------------------------------
        public void UpdateDBParent(ref ODDS_SANREN_HEAD info, ref DbCommand cmd)
        {
            // Fills the 14 data values first, in the same way as InsertDBParent.
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // _fillIdx is not reset before the key fill, so the five key values follow the 14 data
            // values, giving 19 bindings in this order.
            if (config.IsNotNameParam()) {
                SetInfoParentKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1) {
                // Exactly one row must change. A header removed between CheckExistParent and this
                // update therefore raises ER714.
                throw new ECoreException("ODDS_SANREN_HEADデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// Follows the same steps as UpdateDBParent. When IsNotNameParam is true, the six key
        /// values are appended after the 10 data values, giving 16 bindings.
        /// </summary>
        public void UpdateDBChild(ref ODDS_SANREN info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool isNew = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (isNew) cmd.Prepare();
            } else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            if (config.IsNotNameParam()) {
                SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1) {
                throw new ECoreException("ODDS_SANRENデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        //---------------------------------------------------
        // .パラメータ情報の格納
        //---------------------------------------------------
        public void SetInfoParent(ref DbCommand cmd, ref ODDS_SANREN_HEAD info)
        {
            // Fills ParamODDS_SANREN_HEAD positions 0 to 13 in index order. Callers reset _fillIdx
            // to 0 before calling, and the bulk buffers rely on this same order.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[0], ref info.RecordSpec, 2, ref config);  // レコード種別
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[1], ref info.DataKubun, 1, ref config);  // データ区分
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[2], ref info.MakeDate, 8, ref config);  // データ作成年月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[3], ref info.Year, 4, ref config);  // 開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[4], ref info.MonthDay, 4, ref config);  // 開催月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[5], ref info.JyoCD, 2, ref config);  // 競馬場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[6], ref info.Kaiji, 2, ref config);  // 開催回[第N回]
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[7], ref info.Nichiji, 2, ref config);  // 開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[8], ref info.RaceNum, 2, ref config);  // レース番号
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[9], ref info.HappyoTime, 8, ref config);  // 発表月日時分
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[10], ref info.TorokuTosu, 2, ref config);  // 登録頭数
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[11], ref info.SyussoTosu, 2, ref config);  // 出走頭数
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[12], ref info.SanrenFlag, 1, ref config);  // 三連単発売フラグ
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[13], ref info.TotalHyosuSanren, 11, ref config);  // 票数合計（三連単）
        }

        /// <summary>
        /// Only the five race fields form the header key. MonthDay (position 4) is left out, so it
        /// never takes part in matching.
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref ODDS_SANREN_HEAD info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[3], ref info.Year, 4, ref config);  // 開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[5], ref info.JyoCD, 2, ref config);  // 場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[6], ref info.Kaiji, 2, ref config);  // 回数
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[7], ref info.Nichiji, 2, ref config);  // 日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN_HEAD[8], ref info.RaceNum, 2, ref config);  // レース番号
        }

        /// <summary>
        /// Fills ParamODDS_SANREN positions 0 to 9 in order. The child carries no record type or
        /// data category, and MakeDate is its only freshness field.
        /// </summary>
        public void SetInfoChild(ref DbCommand cmd, ref ODDS_SANREN info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[0], ref info.MakeDate, 8, ref config);  // データ作成年月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[1], ref info.Year, 4, ref config);  // 開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[2], ref info.MonthDay, 4, ref config);  // 開催月日
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[3], ref info.JyoCD, 2, ref config);  // 場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[4], ref info.Kaiji, 2, ref config);  // 開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[5], ref info.Nichiji, 2, ref config);  // 開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[6], ref info.RaceNum, 2, ref config);  // レース番号
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[7], ref info.Kumi, 6, ref config);  // 組番
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[8], ref info.Odds, 6, ref config);  // オッズ
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[9], ref info.Ninki, 3, ref config);  // 人気順
        }

        /// <summary>
        /// The race key plus Kumi identifies one combination. This is the key that
        /// DeleteChildByRace leaves out so its delete covers the whole race.
        /// </summary>
        public void SetInfoChildKey(ref DbCommand cmd, ref ODDS_SANREN info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[1], ref info.Year, 4, ref config);  // 開催年
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[3], ref info.JyoCD, 2, ref config);  // 場コード
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[4], ref info.Kaiji, 2, ref config);  // 開催回
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[5], ref info.Nichiji, 2, ref config);  // 開催日目
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[6], ref info.RaceNum, 2, ref config);  // レース番号
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANREN[7], ref info.Kumi, 6, ref config);  // 組番
        }

        /// <summary>
        /// Close and Dispose have the same effect.
        /// </summary>
        public override void Close()
        {
            this.Dispose();
        }

        /// <summary>
        /// Sets the static references to null. Because they are static, this clears them for every
        /// instance, so a new instance must be constructed before Add can run again.
        /// </summary>
        public override void Dispose()
        {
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
        }
    }
}
