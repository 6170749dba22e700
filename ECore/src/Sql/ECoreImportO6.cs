/*
 * Imports one O6 odds record, made of a header plus its combination rows, into the N_ and S_
 * ODDS_SANRENTAN_HEAD and ODDS_SANRENTAN tables. The constructor must run first: it stores the
 * connection and config and builds one DbCommand per table and operation, plus optional bulk
 * buffers. Add checks whether the stored race is stale and then parses the record. It routes the
 * record to bulk buffering, to a delete-and-reinsert of the race, or to per-row existence checks
 * followed by an insert or update. The connection, config, current record, reader and commands are
 * static, so all instances share them and the latest constructor call wins.
 */
using System;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;
using System.Data.Common;

namespace ECore.Sql
{
    /// <summary>
    /// SetParam, _fillIdx and bulkBuffers are used here without qualification and are not declared
    /// in this class, so they come from ECoreImportBase.
    /// </summary>
    class ECoreImportO6 : ECoreImportBase
    {
        // 入力中データ
        private static JV_O6 info;
        /// <summary>
        /// The connection shared by every command below, set only by the constructor.
        /// </summary>
        private static DbConnection con;
        /// <summary>
        /// The config decides prepare, bulk and parameter-naming behaviour on each call, so
        /// changing it between calls changes which branches run.
        /// </summary>
        private static ECoreConfig config;
        /// <summary>
        /// The reader is used only by CheckUpdateNeed, which closes it before returning.
        /// </summary>
        private static DbDataReader dr;

        // コマンド
        private static DbCommand
            cmdKBN_SEL_N, // 区分データ取得
            cmdKBN_SEL_S, // 区分データ取得

            cmdP00_SEL_N, // O6レース情報取得
            cmdP00_INS_N, // O6レース情報作成
            cmdP00_DEL_N, // O6レース情報削除
            cmdP00_UPD_N, // O6レース情報更新

            cmdP00_SEL_S, // O6レース情報取得
            cmdP00_INS_S, // O6レース情報作成
            cmdP00_DEL_S, // O6レース情報削除
            cmdP00_UPD_S, // O6レース情報更新

            cmdC01_SEL_N, // O6三連単オッズ情報取得
            cmdC01_INS_N, // O6三連単オッズ情報作成
            cmdC01_DEL_N, // O6三連単オッズ情報削除
            cmdC01_UPD_N, // O6三連単オッズ情報更新

            cmdC01_SEL_S, // O6三連単オッズ情報取得
            cmdC01_INS_S, // O6三連単オッズ情報作成
            cmdC01_DEL_S, // O6三連単オッズ情報削除
            cmdC01_UPD_S, // O6三連単オッズ情報更新

            cmdC01_DELR_N // レース単位の子レコード削除
            ;

        // バルク挿入
        private static ECoreBulkUpsert
            bulkP00_N,
            bulkC01_N,
            bulkP00_S,
            bulkC01_S;

        /// <summary>
        /// The ref parameters are only read here. Their values are copied into the static fields
        /// that every other method uses.
        /// </summary>
        public ECoreImportO6(ref DbConnection cn, ref ECoreConfig eConfig)
        {

            config = eConfig;
            con = cn;

            // ステートメント作成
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

            // The kubun select SQL is generated per table from config, while every other statement
            // is a fixed string from ECoreSql.
            cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunOddsSql("N_ODDS_SANRENTAN_HEAD", ref config);
            cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunOddsSql("S_ODDS_SANRENTAN_HEAD", ref config);

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_ODDS_SANRENTAN_HEAD;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_ODDS_SANRENTAN_HEAD;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_SANRENTAN_HEAD;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_SANRENTAN_HEAD;

            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_ODDS_SANRENTAN_HEAD;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_ODDS_SANRENTAN_HEAD;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_SANRENTAN_HEAD;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_SANRENTAN_HEAD;

            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_ODDS_SANRENTAN;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_ODDS_SANRENTAN;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_ODDS_SANRENTAN;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_ODDS_SANRENTAN;

            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_ODDS_SANRENTAN;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_ODDS_SANRENTAN;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_ODDS_SANRENTAN;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_ODDS_SANRENTAN;

            // レース単位の子レコード削除
            cmdC01_DELR_N = con.CreateCommand();
            // Only the N child table gets a by-race delete command, which matches its single use
            // in Add's UPDATE_NORML path.
            cmdC01_DELR_N.CommandText = ECoreSql.GetDeleteByRaceChildSql("N_ODDS_SANRENTAN", ref config);

            // バルク挿入
            if (config.UseBulkInsert())
            {
                // Buffers exist only when UseBulkInsert is true, and Add touches them only under
                // the same check. Each buffer is built from its insert command's SQL with 1000 as
                // the last argument, then registered in bulkBuffers.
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
        /// Returns counts of header and combination rows written or buffered. A result left as init
        /// set it means the stored race was already current and nothing was done.
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {

            UPDATE_RECORD updateResult = new UPDATE_RECORD();
            updateResult.init();

            int updateCount = 0;

            //日付更新チェック
            KUBUN_HEAD_ODDS updateDate = new KUBUN_HEAD_ODDS();
            // CheckUpdateNeed reads this head's race key, MakeDate and HappyoTime.
            updateDate.SetData(config.Encode);
            // UPDATE_NORML checks staleness against the N kubun query, and every other mode checks
            // against the S one.
            if (upMode == EnumUpdate.UPDATE_NORML)
            {
                if (!CheckUpdateNeed(ref updateDate, ref cmdKBN_SEL_N))
                {
                    return updateResult;
                }
            }
            else
            {
                if (!CheckUpdateNeed(ref updateDate, ref cmdKBN_SEL_S))
                {
                    return updateResult;
                }
            }

            // 入力データセット
            info = new JV_O6();
            // The full record is parsed only after the staleness check has passed.
            info.SetData(config.Encode);

            // バルク挿入
            int i;
            // In normal mode with bulk insert during setup or normal status, only N rows are
            // buffered, with no delete and no existence check. In every path, children are handled
            // before the parent.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert())
            {
                if (ECoreStatus.Mode == EnumMode.MODE_SETUP || ECoreStatus.Mode == EnumMode.MODE_NORMAL)
                {
                    if (info.childInfo != null)
                    {
                        for (i = 0; i <= info.childInfo.Length - 1; i++)
                        {
                            // The command's parameters are cleared and refilled before each AddRow
                            // so that it carries only this row's values. _fillIdx restarts at 0
                            // for each fill.
                            cmdC01_INS_N.Parameters.Clear();
                            _fillIdx = 0;
                            SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
                            bulkC01_N.AddRow(cmdC01_INS_N);
                            // Each buffered row counts as one, even though no database write has
                            // happened yet.
                            updateResult.addChild(1);
                        }
                    }
                    cmdP00_INS_N.Parameters.Clear();
                    _fillIdx = 0;
                    SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                    bulkP00_N.AddRow(cmdP00_INS_N);
                    updateResult.addParent(1);
                    return updateResult;
                }
            }

            // レース単位の差し替え
            if (upMode == EnumUpdate.UPDATE_NORML)
            {
                // Children are deleted before the header, and neither delete checks how many rows
                // it removed.
                DeleteChildByRace(ref info.parentInfo, ref cmdC01_DELR_N);
                DeleteParentByRace(ref info.parentInfo, ref cmdP00_DEL_N);
                if (info.childInfo != null)
                {
                    for (i = 0; i <= info.childInfo.Length - 1; i++)
                    {
                        InsertDBChild(ref info.childInfo[i], ref cmdC01_INS_N);
                        updateResult.addChild(1);
                    }
                }
                // The header insert throws ER705 unless exactly one row is affected.
                InsertDBParent(ref info.parentInfo, ref cmdP00_INS_N);
                updateResult.addParent(1);
                return updateResult;
            }

            // バルク挿入
            if (config.UseBulkInsert())
            {
                if (info.childInfo != null)
                {
                    for (i = 0; i <= info.childInfo.Length - 1; i++)
                    {
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
                        bulkC01_N.AddRow(cmdC01_INS_N);
                        updateResult.addChild(1);
                        cmdC01_INS_S.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_S, ref info.childInfo[i]);
                        bulkC01_S.AddRow(cmdC01_INS_S);
                        updateResult.addChild(1);
                    }
                }
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                updateResult.addParent(1);
                cmdP00_INS_S.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_S, ref info.parentInfo);
                bulkP00_S.AddRow(cmdP00_INS_S);

                updateResult.addParent(1);
                return updateResult;
            }


            // Without bulk insert, each row is checked and then inserted or updated on its own.
            // Only modes other than UPDATE_NORML reach this point, because that mode returns
            // above.
            if (info.childInfo != null)
            {
                for (i = 0; i <= info.childInfo.Length - 1; i++)
                {
                    updateCount = AddChild(ref info.childInfo[i], upMode);
                    updateResult.addChild(updateCount);
                }
            }
            updateCount = AddParent(ref info.parentInfo, upMode);
            updateResult.addParent(updateCount);

            return updateResult;
        }

        // O6三連単オッズ情報 CHILD
        private void DeleteChildByRace(ref ODDS_SANRENTAN_HEAD info, ref DbCommand cmd)
        {
            // Binds the five race-key entries of the child parameter table, leaving out Kumi, so
            // one statement matches every combination of the race. The parameters are rebuilt on
            // each call, the command is never prepared, and zero affected rows is accepted.
            cmd.Parameters.Clear();
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[1], ref info.Year,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[3], ref info.JyoCD,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[4], ref info.Kaiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[5], ref info.Nichiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[6], ref info.RaceNum,
                  2, ref config);
            cmd.ExecuteNonQuery();
        }

        private void DeleteParentByRace(ref ODDS_SANRENTAN_HEAD info, ref DbCommand cmd)
        {
            // Uses the same prepare pattern as DeleteDBParent but has no one-row check, so a race
            // with no stored header is not an error.
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            cmd.ExecuteNonQuery();
        }

        // O6三連単オッズ情報 HEAD
        public int AddParent(ref ODDS_SANRENTAN_HEAD info, EnumUpdate upMode)
        {
            EnumIsExist ret;
            int count = 0;

            // The N table is written for UPDATE_NORML and UPDATE_QUICK. The non-short-circuit |
            // evaluates both comparisons and gives the same result as ||. The result is 0 to 2:
            // one for each table where the row was inserted or updated, and none where EXIST_NEW
            // left a newer stored row alone.
            if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK)
            {
                ret = CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (ret.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    count++;
                }
                else if (ret.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    count++;
                }
            }

            // Only UPDATE_QUICK also writes the S table. Any mode other than these two returns 0
            // without touching the database.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                ret = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (ret.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    count++;
                }
                else if (ret.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    count++;
                }
            }
            return count;
        }

        // O6三連単オッズ情報 CHILD
        public int AddChild(ref ODDS_SANRENTAN info, EnumUpdate upMode)
        {
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            int count = 0;

            // Follows the same rules as AddParent, but keyed by race plus Kumi, so each
            // combination row is decided on its own.
            if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK)
            {
                ret = CheckExistChild(ref info, ref cmdC01_SEL_N);
                if (ret.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBChild(ref info, ref cmdC01_INS_N);
                    count++;
                }
                else if (ret.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBChild(ref info, ref cmdC01_UPD_N);
                    count++;
                }
            }

            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                ret = CheckExistChild(ref info, ref cmdC01_SEL_S);
                if (ret.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBChild(ref info, ref cmdC01_INS_S);
                    count++;
                }
                else if (ret.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBChild(ref info, ref cmdC01_UPD_S);
                    count++;
                }
            }
            return count;
        }

        // O6三連単オッズ情報 HEAD
        private bool CheckUpdateNeed(ref KUBUN_HEAD_ODDS info, ref DbCommand cmd)
        {
            string intMakeDate = null;
            string intHappyoTime = null;
            bool ret = false;

            // Looks up the stored header of the race through the kubun query. It is bound with
            // head parameter entries 3, 5, 6, 7 and 8, which are Year, JyoCD, Kaiji, Nichiji and
            // RaceNum, the same key SetInfoParentKey uses.
            cmd.Parameters.Clear();
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[3], ref info.Year,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[5], ref info.JyoCD,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[6], ref info.Kaiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[7], ref info.Nichiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[8], ref info.RaceNum,
                  2, ref config);
            dr = cmd.ExecuteReader();
            // With no stored row the record is imported. Otherwise the incoming MakeDate must be
            // greater, or equal with a greater HappyoTime. The values are compared as strings,
            // which matches numeric order only for equal-width digit strings: for example, "0100"
            // sorts after "0099". An identical MakeDate and HappyoTime returns false, so a
            // repeated record is skipped.
            if (dr.Read())
            {
                dr[0].ToString();
                // Columns 1 and 2 of the kubun row are read as the stored MakeDate and HappyoTime.
                intMakeDate = dr[1].ToString();
                intHappyoTime = dr[2].ToString();

                if (string.Compare(info.MakeDate, intMakeDate) > 0)
                {
                    ret = true;
                }
                else if (info.MakeDate == intMakeDate)
                {
                    if (string.Compare(info.HappyoTime, intHappyoTime) > 0)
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
                    ret = false;
                }
            }
            else
            {
                ret = true;
            }

            // The reader is closed on both the found and not-found paths before returning.
            dr.Close();
            return ret;
        }

        // O6三連単オッズ情報 HEAD
        private EnumIsExist CheckExistParent(ref ODDS_SANRENTAN_HEAD info, ref DbCommand cmd)
        {
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            string intMakeDate = null;
            object chk = null;

            // With UsePrepare, the parameter collection is built and Prepare is called only on
            // first use, when the collection is empty. Later calls keep the collection and refill
            // it from _fillIdx 0. Without UsePrepare, the parameters are cleared and recreated on
            // each call.
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            // ExecuteScalar gives null when no row matches and DBNull when the column is null.
            // Both count as NOT_EXIST.
            chk = cmd.ExecuteScalar();

            if (DBNull.Value.Equals(chk) | chk == null)
            {
                ret = EnumIsExist.NOT_EXIST;
            }
            else
            {
                intMakeDate = Convert.ToString(chk);
                // An incoming MakeDate at or after the stored one gives EXIST_OLD, so an equal
                // date is overwritten. An earlier one gives EXIST_NEW, which callers leave
                // untouched.
                if (string.Compare(info.MakeDate, intMakeDate) >= 0)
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

        // O6三連単オッズ情報 CHILD
        private EnumIsExist CheckExistChild(ref ODDS_SANRENTAN info, ref DbCommand cmd)
        {
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            string intMakeDate = null;
            object chk = null;

            // Same logic as CheckExistParent, but the key also includes Kumi, so existence and age
            // are judged per combination.
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            chk = cmd.ExecuteScalar();

            if (DBNull.Value.Equals(chk) | chk == null)
            {
                ret = EnumIsExist.NOT_EXIST;
            }
            else
            {
                intMakeDate = Convert.ToString(chk);
                if (string.Compare(info.MakeDate, intMakeDate) >= 0)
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

        // O6三連単オッズ情報 HEAD
        public void InsertDBParent(ref ODDS_SANRENTAN_HEAD info, ref DbCommand cmd)
        {
            // Binds all header fields, not just the key, using the same prepare-once or
            // clear-and-rebuild pattern as the other commands.
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // Any affected count other than exactly 1, including 0 or more than 1, throws ER705.
            // The delete and update methods apply the same rule with ER706 and ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("ODDS_SANRENTAN_HEADデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        // O6三連単オッズ情報 CHILD
        public void InsertDBChild(ref ODDS_SANRENTAN info, ref DbCommand cmd)
        {
            // Binds all ten child fields. A failed insert throws ER705, just as the header insert
            // does.
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("ODDS_SANRENTANデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        // O6三連単オッズ情報 HEAD(削除メソッド)
        public void DeleteDBParent(ref ODDS_SANRENTAN_HEAD info, ref DbCommand cmd)
        {
            // Keyed delete of a single header. Unlike DeleteParentByRace, zero matching rows
            // throws ER706.
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("ODDS_SANRENTAN_HEADデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        // O6三連単オッズ情報 CHILD(削除メソッド)
        public void DeleteDBChild(ref ODDS_SANRENTAN info, ref DbCommand cmd)
        {
            // The key includes Kumi, so exactly one combination row must be removed or ER706 is
            // thrown.
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("ODDS_SANRENTANデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        // O6三連単オッズ情報 HEAD
        public void UpdateDBParent(ref ODDS_SANRENTAN_HEAD info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }

            // パラメータに名称を使わない場合
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }
            // ER714 is raised when the update does not hit exactly one row, for example when the
            // header was removed after CheckExistParent ran.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("ODDS_SANRENTAN_HEADデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        // O6三連単オッズ情報 CHILD
        public void UpdateDBChild(ref ODDS_SANRENTAN info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool isCreateSql = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (isCreateSql) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }

            // パラメータに名称を使わない場合
            if (config.IsNotNameParam())
            {
                // Kumi is appended with the race key, so positional updates target one
                // combination.
                SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("ODDS_SANRENTANデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        // O6三連単オッズ情報 HEAD
        public void SetInfoParent(ref DbCommand cmd, ref ODDS_SANRENTAN_HEAD info)
        {
            // Binds all 14 header fields from ParamODDS_SANRENTAN_HEAD entries 0 to 13, in index
            // order. The number after each field is the length passed to SetParam: for example, 8
            // for MakeDate and HappyoTime, and 11 for TotalHyosuSanrentan.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[0], ref info.RecordSpec,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[1], ref info.DataKubun,
                  1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[2], ref info.MakeDate,
                  8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[3], ref info.Year,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[4], ref info.MonthDay,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[5], ref info.JyoCD,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[6], ref info.Kaiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[7], ref info.Nichiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[8], ref info.RaceNum,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[9], ref info.HappyoTime,
                  8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[10], ref info.TorokuTosu,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[11], ref info.SyussoTosu,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[12], ref info.SanrentanFlag,
                  1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[13], ref info.TotalHyosuSanrentan,
                  11, ref config);
        }
        /// <summary>
        /// Race key only, using entries 3, 5, 6, 7 and 8. MonthDay at entry 4 is not part of it,
        /// nor are MakeDate or the counts.
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref ODDS_SANRENTAN_HEAD info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[3], ref info.Year,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[5], ref info.JyoCD,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[6], ref info.Kaiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[7], ref info.Nichiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN_HEAD[8], ref info.RaceNum,
                  2, ref config);
        }

        // O6三連単オッズ情報 CHILD
        public void SetInfoChild(ref DbCommand cmd, ref ODDS_SANRENTAN info)
        {
            // Binds ten child fields from ParamODDS_SANRENTAN entries 0 to 9. MakeDate comes
            // first, and Kumi, Odds and Ninki come last with lengths 6, 7 and 4.
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[0], ref info.MakeDate,
                  8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[1], ref info.Year,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[2], ref info.MonthDay,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[3], ref info.JyoCD,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[4], ref info.Kaiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[5], ref info.Nichiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[6], ref info.RaceNum,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[7], ref info.Kumi,
                  6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[8], ref info.Odds,
                  7, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[9], ref info.Ninki,
                  4, ref config);
        }
        /// <summary>
        /// The race key plus Kumi, using entries 1 and 3 to 7. MakeDate, MonthDay, Odds and Ninki
        /// are not bound here.
        /// </summary>
        public void SetInfoChildKey(ref DbCommand cmd, ref ODDS_SANRENTAN info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[1], ref info.Year,
                  4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[3], ref info.JyoCD,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[4], ref info.Kaiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[5], ref info.Nichiji,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[6], ref info.RaceNum,
                  2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamODDS_SANRENTAN[7], ref info.Kumi,
                  6, ref config);
        }

        /// <summary>
        /// Close and Dispose do the same work.
        /// </summary>
        public override void Close()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            // Clears the static connection, config, reader and command references. After this, Add
            // cannot be used until the constructor runs again and rebuilds the commands.
            con = null;
            config = null;
            dr = null;
            cmdP00_DEL_N = null;
            cmdP00_DEL_S = null;
            cmdP00_INS_N = null;
            cmdP00_INS_S = null;
            cmdP00_SEL_N = null;
            cmdP00_SEL_S = null;
            cmdC01_DEL_N = null;
            cmdC01_DEL_S = null;
            cmdC01_INS_N = null;
            cmdC01_INS_S = null;
            cmdC01_SEL_N = null;
            cmdC01_SEL_S = null;
            cmdKBN_SEL_N = null;
            cmdKBN_SEL_S = null;
            cmdC01_DELR_N = null;
        }

    }
}
