/*
 * Writes one parsed JV_CH record into database tables. Each record is a CHOKYO parent row plus
 * zero or more CHOKYO_SEISEKI child rows, and the writes go through SQL texts taken from ECoreSql,
 * with a separate N and S command for each statement. Add parses the record and then takes one of
 * two paths. It either pushes the rows straight into bulk insert buffers, or it runs a select per
 * row that returns a stored value and chooses insert, update or no action by comparing that value
 * with the incoming MakeDate. The connection, config and all commands live in static fields set by
 * the constructor, so the constructor must run before Add, and every instance shares the set built
 * most recently. Parameter binding goes through the SetInfo* methods, which map record fields onto
 * fixed slots of ECoreSql.ParamCHOKYO and ECoreSql.ParamCHOKYO_SEISEKI, with the inherited
 * _fillIdx reset to 0 before each fill.
 */
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;
using System;
using System.Data.Common;

namespace ECore.Sql
{
    /// <summary>
    /// Derives from ECoreImportBase and overrides Add, Close and Dispose. Every field here is
    /// static, so constructing a second instance reassigns the connection, config and commands that
    /// the first instance uses as well, and Dispose on either instance clears them for both.
    /// </summary>
    class ECoreImportCH : ECoreImportBase
    {
        /// <summary>
        /// Holds the record parsed by the most recent Add call. Add replaces it with a new JV_CH on
        /// every call. The per-row methods receive its parentInfo or childInfo elements by ref and
        /// do not read this field themselves.
        /// </summary>
        private static JV_CH info;

        /// <summary>
        /// Connection handed to the constructor. Every command below is created from it, so all
        /// selects, inserts, updates and deletes in this class run on this one connection.
        /// </summary>
        private static DbConnection con;
        /// <summary>
        /// Supplies the switches read on almost every call: UseBulkInsert, UsePrepare, IsDivideSql,
        /// IsNotNameParam and Encode. Dispose sets it to null, after which Add and every bind or
        /// check method fail with a NullReferenceException as soon as they read it.
        /// </summary>
        private static ECoreConfig config;
        private static DbDataReader dr;
        /// <summary>
        /// Commands come in N and S variants of select, insert, delete and update. P00 commands
        /// carry CHOKYO rows and C01 commands carry CHOKYO_SEISEKI rows. Each is created with an
        /// empty parameter collection, and that emptiness is what the UsePrepare branches test to
        /// decide when to call Prepare.
        /// </summary>
        private static DbCommand cmdP00_SEL_N;
        private static DbCommand cmdP00_INS_N;
        private static DbCommand cmdP00_DEL_N;
        private static DbCommand cmdP00_UPD_N;
        private static DbCommand cmdP00_SEL_S;
        private static DbCommand cmdP00_INS_S;
        private static DbCommand cmdP00_DEL_S;
        private static DbCommand cmdP00_UPD_S;
        private static DbCommand cmdC01_SEL_N;
        private static DbCommand cmdC01_INS_N;
        private static DbCommand cmdC01_DEL_N;
        private static DbCommand cmdC01_UPD_N;
        /// <summary>
        /// Split update pair for CHOKYO_SEISEKI, used in place of cmdC01_UPD_N when IsDivideSql is
        /// on. Z1 binds parameter slots 0 to 99 and Z2 binds slots 100 to 175, so together they
        /// cover the same 176 slots as a single full update.
        /// </summary>
        private static DbCommand cmdC01_UPD_N_Z1;
        private static DbCommand cmdC01_UPD_N_Z2;
        private static DbCommand cmdC01_SEL_S;
        private static DbCommand cmdC01_INS_S;
        private static DbCommand cmdC01_DEL_S;
        private static DbCommand cmdC01_UPD_S;
        private static DbCommand cmdC01_UPD_S_Z1;
        private static DbCommand cmdC01_UPD_S_Z2;

        /// <summary>
        /// Bulk insert buffers, for the N insert statements only. They are assigned only when
        /// UseBulkInsert is true at construction, and Add only calls them under that same switch,
        /// so they are never reached while unassigned.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;
        private static ECoreBulkUpsert bulkC01_N;

        /// <summary>
        /// Stores the connection and config in the static fields, creates all twenty commands on
        /// the connection and assigns each one its SQL text from ECoreSql. Add and the helper
        /// methods use these commands without checking them for null, so this must run before any
        /// of them, and again after Dispose.
        /// </summary>
        public ECoreImportCH(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;
            //ステートメント作成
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
            cmdC01_UPD_N_Z1 = con.CreateCommand();
            cmdC01_UPD_N_Z2 = con.CreateCommand();
            cmdC01_SEL_S = con.CreateCommand();
            cmdC01_INS_S = con.CreateCommand();
            cmdC01_DEL_S = con.CreateCommand();
            cmdC01_UPD_S = con.CreateCommand();
            cmdC01_UPD_S_Z1 = con.CreateCommand();
            cmdC01_UPD_S_Z2 = con.CreateCommand();
            //SQL文作成
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_CHOKYO;
            // Insert, delete and update texts follow the same N/S and P00/C01 pattern as the
            // selects. Each command object keeps its text for its whole life; later calls only
            // change the parameters.
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_CHOKYO;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_CHOKYO;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_CHOKYO;
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_CHOKYO;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_CHOKYO;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_CHOKYO;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_CHOKYO;
            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_CHOKYO_SEISEKI;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_CHOKYO_SEISEKI;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_CHOKYO_SEISEKI;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_CHOKYO_SEISEKI;
            // These two halves replace UpdateN_CHOKYO_SEISEKI when IsDivideSql is on. AddChild
            // always runs the Z2 half before the Z1 half.
            cmdC01_UPD_N_Z1.CommandText = ECoreSql.UpdateN_CHOKYO_SEISEKI_Z1;
            cmdC01_UPD_N_Z2.CommandText = ECoreSql.UpdateN_CHOKYO_SEISEKI_Z2;
            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_CHOKYO_SEISEKI;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_CHOKYO_SEISEKI;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_CHOKYO_SEISEKI;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_CHOKYO_SEISEKI;
            cmdC01_UPD_S_Z1.CommandText = ECoreSql.UpdateS_CHOKYO_SEISEKI_Z1;
            cmdC01_UPD_S_Z2.CommandText = ECoreSql.UpdateS_CHOKYO_SEISEKI_Z2;

            // The bulk buffers exist only if this switch was on at construction. Add checks the
            // same switch before using them.
            if (config.UseBulkInsert())
            {
                // Each buffer is given the insert SQL text of its N command and the value 1000.
                // The same cmdP00_INS_N and cmdC01_INS_N objects are later filled row by row in
                // Add and handed to AddRow.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                // Puts both buffers into the inherited bulkBuffers list. Nothing in this class
                // reads that list back; Add only calls AddRow on the two buffers directly.
                bulkBuffers.Add(bulkP00_N);
                bulkBuffers.Add(bulkC01_N);
            }
        }

        /// <summary>
        /// Parses the current record, stores it, and returns an UPDATE_RECORD whose parent and
        /// child counts say how many writes were made. Children are handled before the parent on
        /// both paths. When bulk loading applies, rows are buffered with no existence check.
        /// Otherwise each row goes through AddChild or AddParent, which add 0, 1 or 2 to the counts
        /// per row.
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            UPDATE_RECORD rec;
            rec = new UPDATE_RECORD();
            // init runs before any count is added, so the totals returned are only what addChild
            // and addParent contribute during this call.
            rec.init();

            // Holds the count returned for one row in the checked path; it is passed straight on
            // to rec and then reused for the next row.
            int record = 0;
            // 名前解析
            info = new JV_CH();
            info.SetData(config.Encode);

            // One loop index is shared by the bulk loop and the checked loop; only one of the two
            // loops runs per call, because the bulk branch returns.
            int ii = 0;

            // NORMALのINSERTを最初からバッファリング
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert()
                && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                // The bulk branch is reached only for UPDATE_NORML with UseBulkInsert on and
                // ECoreStatus.Mode equal to MODE_SETUP; every other combination falls through to
                // the checked path below. A null childInfo means the record has no child rows and
                // only the parent is buffered.
                if (info.childInfo != null)
                {
                    // For a childInfo of length 3 the loop runs with ii = 0, 1 and 2. A
                    // zero-length array gives no pass, so only the parent row is buffered.
                    for (ii = 0; ii <= (info.childInfo.Length) - 1; ii += 1)
                    {
                        // Clearing and resetting _fillIdx before each fill gives every buffered
                        // row a parameter set built only from its own values; without the clear,
                        // the previous row's parameters would still be on the shared insert
                        // command.
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[ii]);
                        // Each child is counted as added immediately, with no select and no
                        // S-table write. For example, three children and a parent add 3 to the
                        // child count and 1 to the parent count.
                        bulkC01_N.AddRow(cmdC01_INS_N);
                        rec.addChild(1);
                    }
                }

                // The parent is buffered last, using the same clear, reset and fill steps as each
                // child, on its own insert command.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                rec.addParent(1);

                // Returning here keeps the checked path below from also running for the same
                // record.
                return rec;
            }

            // データ登録
            if (info.childInfo != null)
            {
                // Each child is checked and written one at a time. record holds that child's
                // result, from 0 to 2, and is added into rec before the next child starts.
                for (ii = 0; ii <= (info.childInfo.Length) - 1; ii += 1)
                {
                    record = this.AddChild(ref info.childInfo[ii], upMode);
                    rec.addChild(record);
                }
            }
            // The parent is written only after all children, using the same upMode. A child write
            // that throws stops Add before the parent is reached.
            record = this.AddParent(ref info.parentInfo, upMode);
            rec.addParent(record);

            return rec;

        }

        /// <summary>
        /// Writes one CHOKYO row to the N table and, for UPDATE_QUICK, also to the S table,
        /// returning how many of those writes took place. For each table, NOT_EXIST leads to an
        /// insert, EXIST_OLD to an update, and EXIST_NEW to no action. Any other upMode returns 0
        /// without touching the database. Example: with UPDATE_QUICK, a missing N row and an older
        /// S row, it inserts into N, updates S and returns 2.
        /// </summary>
        public int AddParent(ref CHOKYO info, EnumUpdate upMode)
        {
            EnumIsExist enumIsExist;
            // Counts the writes made in this call; it can be 0, 1 or 2.
            int iValue = 0;

            // モード 3
            if ((upMode == EnumUpdate.UPDATE_NORML) | (upMode == EnumUpdate.UPDATE_QUICK))
            {
                //コマンド設定
                enumIsExist = CheckExistParent(ref info, ref cmdP00_SEL_N);

                // EXIST_NEW matches neither branch. A stored row whose value is equal to or later
                // than the incoming MakeDate is therefore kept as it is and not counted.
                if (enumIsExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    // InsertDBParent throws unless exactly one row is affected, so the count only
                    // goes up after a successful insert.
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    iValue += 1;
                }
                else if (enumIsExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    // The update rewrites every CHOKYO column slot for the key found by the
                    // select.
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    iValue += 1;
                }
            }

            // モード 4
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // For UPDATE_QUICK the S table gets its own select. The N and S tables can
                // therefore end with different actions for the same incoming row, for example an
                // update in one and nothing in the other.
                enumIsExist = CheckExistParent(ref info, ref cmdP00_SEL_S);

                if (enumIsExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    // Same insert logic as for the N table, run on the S insert command, which
                    // keeps its own parameter collection.
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    iValue += 1;
                }
                else if (enumIsExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    iValue += 1;
                }
            }
            // 0 when both tables already held an equal or newer row, or when upMode was neither of
            // the two handled values.
            return iValue;
        }

        /// <summary>
        /// Same decision flow as AddParent, for one CHOKYO_SEISEKI row keyed by ChokyosiCode and
        /// Num. The difference is that an older stored row is updated in two statements when
        /// IsDivideSql is on. A split update still adds only 1 to the result, so the return value
        /// stays between 0 and 2.
        /// </summary>
        public int AddChild(ref CHOKYO_SEISEKI info, EnumUpdate upMode)
        {
            EnumIsExist enumIsExist = EnumIsExist.NOT_EXIST;
            int iValue = 0;

            // モード 3
            if ((upMode == EnumUpdate.UPDATE_NORML) || (upMode == EnumUpdate.UPDATE_QUICK))
            {
                // The lookup binds only ChokyosiCode and Num, so two incoming children with the
                // same pair resolve to the same stored row.
                enumIsExist = CheckExistChild(ref info, ref cmdC01_SEL_N);

                if (enumIsExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    // InsertDBChild binds all 176 slots, so a new child row is always written in
                    // one statement, even when IsDivideSql is on.
                    InsertDBChild(ref info, ref cmdC01_INS_N);
                    iValue += 1;
                }
                else if (enumIsExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    // With IsDivideSql on, Z2 runs before Z1. Each one throws when its statement
                    // does not affect exactly one row. If Z1 fails, the Z2 statement has already
                    // run.
                    if (config.IsDivideSql())
                    { 
                        UpdateDBChildZ2(ref info, ref cmdC01_UPD_N_Z2);
                        UpdateDBChildZ1(ref info, ref cmdC01_UPD_N_Z1);
                    }
                    else 
                    {
                        // Without the split, one statement binds all 176 slots.
                        this.UpdateDBChild(ref info, ref cmdC01_UPD_N);
                    }
                    // One increment per table, whether the update took one statement or two.
                    iValue += 1;
                }
            }

            // モード 4
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // The S-table check is independent of the N result above.
                enumIsExist = this.CheckExistChild(ref info, ref cmdC01_SEL_S);

                if (enumIsExist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBChild(ref info, ref cmdC01_INS_S);
                    iValue += 1;
                }
                else if (enumIsExist.Equals(EnumIsExist.EXIST_OLD))
                {
                    // The S table uses the same Z2-then-Z1 order and the same single-count rule as
                    // the N table.
                    if (config.IsDivideSql())
                    {
                        UpdateDBChildZ2(ref info, ref cmdC01_UPD_S_Z2);
                        UpdateDBChildZ1(ref info, ref cmdC01_UPD_S_Z1);
                    }
                    else 
                    { 
                        this.UpdateDBChild(ref info, ref cmdC01_UPD_S);
                    }
                    iValue += 1;
                }
            }
            // 0 when both tables already held an equal or newer child row, or when upMode was
            // neither of the two handled values.
            return iValue;
        }

        /// <summary>
        /// Binds the CHOKYO key to a select command, runs it as a scalar and classifies the result
        /// against info.MakeDate. Absence gives NOT_EXIST. Otherwise the returned value, as text,
        /// is compared with the incoming MakeDate: a larger incoming value gives EXIST_OLD,
        /// anything else gives EXIST_NEW.
        /// </summary>
        private EnumIsExist CheckExistParent(ref CHOKYO info, ref DbCommand cmd)
        {
            EnumIsExist retValue = EnumIsExist.NOT_EXIST;
            string dateValue = null;
            object objValue = null;

            // Prepare()対応
            if (config.UsePrepare())
            {
                // With UsePrepare on, the parameters are never cleared. Only the first call on a
                // given command sees an empty collection; that call fills it and runs Prepare, and
                // later calls reset _fillIdx and fill again without preparing.
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                // With UsePrepare off, the collection is emptied every time, so the key parameter
                // is rebuilt from scratch for each row.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            // ExecuteScalar yields the first column of the first row, or null when no row matches
            // the key.
            objValue = cmd.ExecuteScalar();

            // Both outcomes count as NOT_EXIST and lead to an insert: no matching row (null) and a
            // matching row whose first column is NULL (DBNull).
            if (DBNull.Value.Equals(objValue) | (objValue == null))
            {
                retValue = EnumIsExist.NOT_EXIST;
            }
            else
            {
                // Convert.ToString turns whatever type the column has into text, because the
                // comparison below is done on strings.
                dateValue = Convert.ToString(objValue);

                // 文字列として比較しても日付の大小比較に矛盾は起きない
                if ((String.Compare(info.MakeDate, dateValue)) > 0)
                {
                    // Reached only when the incoming MakeDate sorts after the stored text. For
                    // digit strings of equal length, character order matches numeric order; for
                    // example, "00000002" sorts after "00000001".
                    retValue = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    // Equal strings compare to 0 and land here, so an identical MakeDate sent
                    // again is skipped. A null info.MakeDate sorts below any stored string and
                    // also lands here.
                    retValue = EnumIsExist.EXIST_NEW;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Same classification as CheckExistParent, but it binds the CHOKYO_SEISEKI key pair
        /// ChokyosiCode and Num, so each child row is located by that pair.
        /// </summary>
        private EnumIsExist CheckExistChild(ref CHOKYO_SEISEKI info, ref DbCommand cmd)
        {
            EnumIsExist retValue = EnumIsExist.NOT_EXIST;
            string dateValue = null;
            object objValue = null;

            // Prepare()対応
            if (config.UsePrepare())
            {
                // Same prepare-once rule as in CheckExistParent. Each command keeps its own
                // parameter collection, so cmdC01_SEL_N and cmdC01_SEL_S are each prepared on
                // their own first use.
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }

            objValue = cmd.ExecuteScalar();

            // No child row for the pair, or a NULL first column, both lead AddChild to insert.
            if (DBNull.Value.Equals(objValue) | (objValue == null))
            {
                retValue = EnumIsExist.NOT_EXIST;
            }
            else
            {
                dateValue = Convert.ToString(objValue);

                // 文字列として比較しても日付の大小比較に矛盾は起きない
                if ((String.Compare(info.MakeDate, dateValue)) > 0)
                {
                    // The incoming child is newer than the stored one, so AddChild updates it.
                    retValue = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    // Equal or older incoming MakeDate; AddChild leaves the stored row alone.
                    retValue = EnumIsExist.EXIST_NEW;
                }
            }

            // Always one of the three values; NOT_EXIST is returned both for a missing row and for
            // a NULL value.
            return retValue;
        }

        /// <summary>
        /// Binds all 42 CHOKYO slots and runs the insert on the given command. It throws
        /// ECoreException with ER705 unless exactly one row is affected. It serves both the N and
        /// the S insert command.
        /// </summary>
        public void InsertDBParent(ref CHOKYO info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                // The first call on each insert command prepares it; later calls refill the
                // existing collection.
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // Anything other than one affected row, including 0, stops the import with ER705.
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYOデータのInsertに失敗しました。", EnumError.ER705);
        }

        /// <summary>
        /// Binds all 176 CHOKYO_SEISEKI slots and runs the insert, throwing ECoreException with
        /// ER705 unless exactly one row is affected.
        /// </summary>
        public void InsertDBChild(ref CHOKYO_SEISEKI info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            // Anything other than one affected row stops the import with ER705.
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYO_SEISEKIデータのInsertに失敗しました。", EnumError.ER705);
        }

        /// <summary>
        /// Binds only the CHOKYO key, ChokyosiCode, and runs the delete. It throws ER706 unless
        /// exactly one row is removed, so deleting a key that is not present also throws.
        /// </summary>
        public void DeleteDBParent(ref CHOKYO info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            // Zero removed rows and more than one removed row both raise ER706.
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYOデータの削除に失敗しました。", EnumError.ER706);
        }

        /// <summary>
        /// Binds only the child key pair, ChokyosiCode and Num, and runs the delete. It throws
        /// ER706 unless exactly one row is removed.
        /// </summary>
        public void DeleteDBChild(ref CHOKYO_SEISEKI info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            // Zero removed rows and more than one removed row both raise ER706.
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYO_SEISEKIデータの削除に失敗しました。", EnumError.ER706);
        }

        /// <summary>
        /// Binds all 42 CHOKYO slots, binds the key again when IsNotNameParam is on, and runs the
        /// update. Zero affected rows, for example when the row is removed between the check and
        /// this call, raise ER714.
        /// </summary>
        public void UpdateDBParent(ref CHOKYO info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // When IsNotNameParam is on, the key is bound a second time after the 42 column
            // values, without resetting _fillIdx, so the key follows them in parameter order. When
            // the switch is off, only the 42 column values are bound.
            if (config.IsNotNameParam()) { SetInfoParentKey(ref cmd, ref info); }
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYOデータのUpdateに失敗しました。", EnumError.ER714);
        }

        /// <summary>
        /// Binds all 176 CHOKYO_SEISEKI slots, appends the key pair when IsNotNameParam is on, and
        /// runs the update. It throws ER714 unless exactly one row is affected.
        /// </summary>
        public void UpdateDBChild(ref CHOKYO_SEISEKI info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            // The two key values, ChokyosiCode then Num, follow the 176 column values because
            // _fillIdx is not reset in between.
            if (config.IsNotNameParam()) { SetInfoChildKey(ref cmd, ref info); }
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYO_SEISEKIデータのUpdateに失敗しました。", EnumError.ER714);
        }

        /// <summary>
        /// First half of a split child update. It binds slots 0 to 99, from MakeDate through
        /// Jyo14Chakukaisu2, then the key pair under IsNotNameParam. It must be paired with a
        /// command holding a Z1 text.
        /// </summary>
        public void UpdateDBChildZ1(ref CHOKYO_SEISEKI info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildZ1(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildZ1(ref cmd, ref info);
            }
            // The key values follow the 100 slot values, since _fillIdx continues from the column
            // fill.
            if (config.IsNotNameParam()) { SetInfoChildKey(ref cmd, ref info); }
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYO_SEISEKIデータのUpdateに失敗しました。", EnumError.ER714);
        }

        /// <summary>
        /// Second half of a split child update. It binds slots 100 to 175, from Jyo14Chakukaisu3
        /// through Kyori6Chakukaisu6, then the key pair under IsNotNameParam. Slots 0 to 2, which
        /// hold MakeDate, ChokyosiCode and Num, are outside this range.
        /// </summary>
        public void UpdateDBChildZ2(ref CHOKYO_SEISEKI info, ref DbCommand cmd)
        {
            // Prepare()対応
            if (config.UsePrepare())
            {
                bool firstP = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildZ2(ref cmd, ref info);
                if (firstP) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildZ2(ref cmd, ref info);
            }
            // Under IsNotNameParam the key pair follows the 76 slot values bound above.
            if (config.IsNotNameParam()) { SetInfoChildKey(ref cmd, ref info); }
            if (cmd.ExecuteNonQuery() != 1) throw new ECoreException("CHOKYO_SEISEKIデータのUpdateに失敗しました。", EnumError.ER714);
        }

        /// <summary>
        /// SQLべたばり時、パラメータをセットする。引数がnullならDBNullにして詰める
        /// </summary>
        public void SetInfoParent(ref DbCommand cmd, ref CHOKYO info)
        {
            // Binds slots 0 to 41 in order. Each call passes the slot descriptor, the field by
            // ref, a width and the config. The order of these calls fixes the order of the values,
            // which the CHOKYO insert and update texts rely on.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[1], ref info.DataKubun, 1, ref config);
            // Slot 2, MakeDate, width 8, is the value CheckExistParent compares with the stored
            // text.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[2], ref info.MakeDate, 8, ref config);
            // Slot 3, ChokyosiCode, width 5, is also the only slot SetInfoParentKey binds, so the
            // select, delete and key part of the update use the same descriptor and width.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[3], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[4], ref info.DelKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[5], ref info.IssueDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[6], ref info.DelDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[7], ref info.BirthDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[8], ref info.ChokyosiName, 34, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[9], ref info.ChokyosiNameKana, 30, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[10], ref info.ChokyosiRyakusyo, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[11], ref info.ChokyosiNameEng, 80, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[12], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[13], ref info.TozaiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[14], ref info.Syotai, 20, ref config);
            // Slots 15 to 23 form a group of nine SaikinJyusyo1 fields with widths 16, 60, 20, 12,
            // 6, 1, 2, 10 and 36.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[15], ref info.SaikinJyusyo1SaikinJyusyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[16], ref info.SaikinJyusyo1Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[17], ref info.SaikinJyusyo1Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[18], ref info.SaikinJyusyo1Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[19], ref info.SaikinJyusyo1Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[20], ref info.SaikinJyusyo1GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[21], ref info.SaikinJyusyo1SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[22], ref info.SaikinJyusyo1KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[23], ref info.SaikinJyusyo1Bamei, 36, ref config);
            // The SaikinJyusyo2 group starts at 24 = 15 + 9 and repeats the same nine widths.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[24], ref info.SaikinJyusyo2SaikinJyusyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[25], ref info.SaikinJyusyo2Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[26], ref info.SaikinJyusyo2Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[27], ref info.SaikinJyusyo2Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[28], ref info.SaikinJyusyo2Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[29], ref info.SaikinJyusyo2GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[30], ref info.SaikinJyusyo2SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[31], ref info.SaikinJyusyo2KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[32], ref info.SaikinJyusyo2Bamei, 36, ref config);
            // The SaikinJyusyo3 group starts at 33 = 24 + 9. Its last field, slot 41, ends the
            // parent list at 42 values.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[33], ref info.SaikinJyusyo3SaikinJyusyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[34], ref info.SaikinJyusyo3Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[35], ref info.SaikinJyusyo3Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[36], ref info.SaikinJyusyo3Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[37], ref info.SaikinJyusyo3Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[38], ref info.SaikinJyusyo3GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[39], ref info.SaikinJyusyo3SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[40], ref info.SaikinJyusyo3KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[41], ref info.SaikinJyusyo3Bamei, 36, ref config);
        }

        /// <summary>
        /// SQLべたばり時、パラメータをセットする。引数がnullならDBNullにして詰める
        /// </summary>
        public void SetInfoParentKey(ref DbCommand cmd, ref CHOKYO info)
        {
            // Binds slot 3 with the same width as the full fill, so the key a select matches on is
            // bound exactly as inserts write it.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO[3], ref info.ChokyosiCode, 5, ref config);
        }

        /// <summary>
        /// SQLべたばり時、パラメータをセットする。引数がnullならDBNullにして詰める
        /// </summary>
        public void SetInfoChild(ref DbCommand cmd, ref CHOKYO_SEISEKI info)
        {
            // Binds all 176 slots, 0 to 175. The layout is four header fields, four width-10
            // values in slots 4 to 7, then 28 groups of six width-6 counts: Heichi, Syogai, Jyo1
            // to Jyo20 and Kyori1 to Kyori6.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[0], ref info.MakeDate, 8, ref config);
            // Slot 1, ChokyosiCode, is the first half of the child key.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[1], ref info.ChokyosiCode, 5, ref config);
            // Slot 2, Num, width 1, is the second half of the child key bound by SetInfoChildKey.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[2], ref info.Num, 1, ref config);
            // SetYear has width 4.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[3], ref info.SetYear, 4, ref config);
            // Slots 4 to 7 hold the four width-10 values.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[4], ref info.HonSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[5], ref info.HonSyokinSyogai, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[6], ref info.FukaSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[7], ref info.FukaSyokinSyogai, 10, ref config);
            // Slots 8 to 13 form the Heichi group; each later group of six starts right after the
            // previous one.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[8], ref info.HeichiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[9], ref info.HeichiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[10], ref info.HeichiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[11], ref info.HeichiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[12], ref info.HeichiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[13], ref info.HeichiChakukaisu6, 6, ref config);
            // Slots 14 to 19 form the Syogai group.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[14], ref info.SyogaiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[15], ref info.SyogaiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[16], ref info.SyogaiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[17], ref info.SyogaiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[18], ref info.SyogaiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[19], ref info.SyogaiChakukaisu6, 6, ref config);
            // The Jyo groups start at slot 20. Group k starts at 20 + 6 × (k − 1); for example,
            // Jyo5 starts at 44.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[20], ref info.Jyo1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[21], ref info.Jyo1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[22], ref info.Jyo1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[23], ref info.Jyo1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[24], ref info.Jyo1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[25], ref info.Jyo1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[26], ref info.Jyo2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[27], ref info.Jyo2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[28], ref info.Jyo2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[29], ref info.Jyo2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[30], ref info.Jyo2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[31], ref info.Jyo2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[32], ref info.Jyo3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[33], ref info.Jyo3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[34], ref info.Jyo3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[35], ref info.Jyo3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[36], ref info.Jyo3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[37], ref info.Jyo3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[38], ref info.Jyo4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[39], ref info.Jyo4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[40], ref info.Jyo4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[41], ref info.Jyo4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[42], ref info.Jyo4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[43], ref info.Jyo4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[44], ref info.Jyo5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[45], ref info.Jyo5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[46], ref info.Jyo5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[47], ref info.Jyo5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[48], ref info.Jyo5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[49], ref info.Jyo5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[50], ref info.Jyo6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[51], ref info.Jyo6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[52], ref info.Jyo6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[53], ref info.Jyo6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[54], ref info.Jyo6Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[55], ref info.Jyo6Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[56], ref info.Jyo7Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[57], ref info.Jyo7Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[58], ref info.Jyo7Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[59], ref info.Jyo7Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[60], ref info.Jyo7Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[61], ref info.Jyo7Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[62], ref info.Jyo8Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[63], ref info.Jyo8Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[64], ref info.Jyo8Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[65], ref info.Jyo8Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[66], ref info.Jyo8Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[67], ref info.Jyo8Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[68], ref info.Jyo9Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[69], ref info.Jyo9Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[70], ref info.Jyo9Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[71], ref info.Jyo9Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[72], ref info.Jyo9Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[73], ref info.Jyo9Chakukaisu6, 6, ref config);
            // The Jyo10 group starts at 20 + 6 × 9 = 74.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[74], ref info.Jyo10Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[75], ref info.Jyo10Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[76], ref info.Jyo10Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[77], ref info.Jyo10Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[78], ref info.Jyo10Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[79], ref info.Jyo10Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[80], ref info.Jyo11Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[81], ref info.Jyo11Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[82], ref info.Jyo11Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[83], ref info.Jyo11Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[84], ref info.Jyo11Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[85], ref info.Jyo11Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[86], ref info.Jyo12Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[87], ref info.Jyo12Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[88], ref info.Jyo12Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[89], ref info.Jyo12Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[90], ref info.Jyo12Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[91], ref info.Jyo12Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[92], ref info.Jyo13Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[93], ref info.Jyo13Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[94], ref info.Jyo13Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[95], ref info.Jyo13Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[96], ref info.Jyo13Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[97], ref info.Jyo13Chakukaisu6, 6, ref config);
            // The Jyo14 group fills slots 98 to 103. The split between SetInfoChildZ1 and
            // SetInfoChildZ2 falls inside it, between slot 99 and slot 100.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[98], ref info.Jyo14Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[99], ref info.Jyo14Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[100], ref info.Jyo14Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[101], ref info.Jyo14Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[102], ref info.Jyo14Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[103], ref info.Jyo14Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[104], ref info.Jyo15Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[105], ref info.Jyo15Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[106], ref info.Jyo15Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[107], ref info.Jyo15Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[108], ref info.Jyo15Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[109], ref info.Jyo15Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[110], ref info.Jyo16Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[111], ref info.Jyo16Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[112], ref info.Jyo16Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[113], ref info.Jyo16Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[114], ref info.Jyo16Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[115], ref info.Jyo16Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[116], ref info.Jyo17Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[117], ref info.Jyo17Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[118], ref info.Jyo17Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[119], ref info.Jyo17Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[120], ref info.Jyo17Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[121], ref info.Jyo17Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[122], ref info.Jyo18Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[123], ref info.Jyo18Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[124], ref info.Jyo18Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[125], ref info.Jyo18Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[126], ref info.Jyo18Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[127], ref info.Jyo18Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[128], ref info.Jyo19Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[129], ref info.Jyo19Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[130], ref info.Jyo19Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[131], ref info.Jyo19Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[132], ref info.Jyo19Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[133], ref info.Jyo19Chakukaisu6, 6, ref config);
            // Jyo20 is the last Jyo group, slots 134 to 139.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[134], ref info.Jyo20Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[135], ref info.Jyo20Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[136], ref info.Jyo20Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[137], ref info.Jyo20Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[138], ref info.Jyo20Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[139], ref info.Jyo20Chakukaisu6, 6, ref config);
            // The Kyori groups start at 140 = 20 + 6 × 20. Group k starts at 140 + 6 × (k − 1), so
            // Kyori6 starts at 170.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[140], ref info.Kyori1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[141], ref info.Kyori1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[142], ref info.Kyori1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[143], ref info.Kyori1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[144], ref info.Kyori1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[145], ref info.Kyori1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[146], ref info.Kyori2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[147], ref info.Kyori2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[148], ref info.Kyori2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[149], ref info.Kyori2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[150], ref info.Kyori2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[151], ref info.Kyori2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[152], ref info.Kyori3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[153], ref info.Kyori3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[154], ref info.Kyori3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[155], ref info.Kyori3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[156], ref info.Kyori3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[157], ref info.Kyori3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[158], ref info.Kyori4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[159], ref info.Kyori4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[160], ref info.Kyori4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[161], ref info.Kyori4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[162], ref info.Kyori4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[163], ref info.Kyori4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[164], ref info.Kyori5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[165], ref info.Kyori5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[166], ref info.Kyori5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[167], ref info.Kyori5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[168], ref info.Kyori5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[169], ref info.Kyori5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[170], ref info.Kyori6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[171], ref info.Kyori6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[172], ref info.Kyori6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[173], ref info.Kyori6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[174], ref info.Kyori6Chakukaisu5, 6, ref config);
            // Slot 175 is the last of the 176 child values.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[175], ref info.Kyori6Chakukaisu6, 6, ref config);
        }

        /// <summary>
        /// 調教師マスタ＋成績テーブル-1　SQLをセットする
        /// </summary>
        public void SetInfoChildZ1(ref DbCommand cmd, ref CHOKYO_SEISEKI info)
        {
            // Binds slots 0 to 99 exactly as SetInfoChild does for its first 100 calls, including
            // MakeDate and the key pair ChokyosiCode and Num.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[0], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[1], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[2], ref info.Num, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[3], ref info.SetYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[4], ref info.HonSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[5], ref info.HonSyokinSyogai, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[6], ref info.FukaSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[7], ref info.FukaSyokinSyogai, 10, ref config);
            // The Heichi group occupies the same slots as in the full fill, 8 to 13.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[8], ref info.HeichiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[9], ref info.HeichiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[10], ref info.HeichiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[11], ref info.HeichiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[12], ref info.HeichiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[13], ref info.HeichiChakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[14], ref info.SyogaiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[15], ref info.SyogaiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[16], ref info.SyogaiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[17], ref info.SyogaiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[18], ref info.SyogaiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[19], ref info.SyogaiChakukaisu6, 6, ref config);
            // The Jyo groups keep the 20 + 6 × (k − 1) start positions used in the full fill.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[20], ref info.Jyo1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[21], ref info.Jyo1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[22], ref info.Jyo1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[23], ref info.Jyo1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[24], ref info.Jyo1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[25], ref info.Jyo1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[26], ref info.Jyo2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[27], ref info.Jyo2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[28], ref info.Jyo2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[29], ref info.Jyo2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[30], ref info.Jyo2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[31], ref info.Jyo2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[32], ref info.Jyo3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[33], ref info.Jyo3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[34], ref info.Jyo3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[35], ref info.Jyo3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[36], ref info.Jyo3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[37], ref info.Jyo3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[38], ref info.Jyo4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[39], ref info.Jyo4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[40], ref info.Jyo4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[41], ref info.Jyo4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[42], ref info.Jyo4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[43], ref info.Jyo4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[44], ref info.Jyo5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[45], ref info.Jyo5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[46], ref info.Jyo5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[47], ref info.Jyo5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[48], ref info.Jyo5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[49], ref info.Jyo5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[50], ref info.Jyo6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[51], ref info.Jyo6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[52], ref info.Jyo6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[53], ref info.Jyo6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[54], ref info.Jyo6Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[55], ref info.Jyo6Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[56], ref info.Jyo7Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[57], ref info.Jyo7Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[58], ref info.Jyo7Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[59], ref info.Jyo7Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[60], ref info.Jyo7Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[61], ref info.Jyo7Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[62], ref info.Jyo8Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[63], ref info.Jyo8Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[64], ref info.Jyo8Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[65], ref info.Jyo8Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[66], ref info.Jyo8Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[67], ref info.Jyo8Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[68], ref info.Jyo9Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[69], ref info.Jyo9Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[70], ref info.Jyo9Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[71], ref info.Jyo9Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[72], ref info.Jyo9Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[73], ref info.Jyo9Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[74], ref info.Jyo10Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[75], ref info.Jyo10Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[76], ref info.Jyo10Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[77], ref info.Jyo10Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[78], ref info.Jyo10Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[79], ref info.Jyo10Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[80], ref info.Jyo11Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[81], ref info.Jyo11Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[82], ref info.Jyo11Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[83], ref info.Jyo11Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[84], ref info.Jyo11Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[85], ref info.Jyo11Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[86], ref info.Jyo12Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[87], ref info.Jyo12Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[88], ref info.Jyo12Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[89], ref info.Jyo12Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[90], ref info.Jyo12Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[91], ref info.Jyo12Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[92], ref info.Jyo13Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[93], ref info.Jyo13Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[94], ref info.Jyo13Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[95], ref info.Jyo13Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[96], ref info.Jyo13Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[97], ref info.Jyo13Chakukaisu6, 6, ref config);
            // The Jyo14 group is cut after its second value.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[98], ref info.Jyo14Chakukaisu1, 6, ref config);
            // Slot 99 is the last one here; Jyo14Chakukaisu3 onward belongs to SetInfoChildZ2.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[99], ref info.Jyo14Chakukaisu2, 6, ref config);
        }

        /// <summary>
        /// 調教師マスタ＋成績テーブル-2　SQLをセットする
        /// </summary>
        public void SetInfoChildZ2(ref DbCommand cmd, ref CHOKYO_SEISEKI info)
        {
            // Picks up at slot 100, where SetInfoChildZ1 stopped, with the same descriptors and
            // widths as SetInfoChild.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[100], ref info.Jyo14Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[101], ref info.Jyo14Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[102], ref info.Jyo14Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[103], ref info.Jyo14Chakukaisu6, 6, ref config);
            // Jyo15 starts at 20 + 6 × 14 = 104, the same as in the full fill.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[104], ref info.Jyo15Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[105], ref info.Jyo15Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[106], ref info.Jyo15Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[107], ref info.Jyo15Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[108], ref info.Jyo15Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[109], ref info.Jyo15Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[110], ref info.Jyo16Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[111], ref info.Jyo16Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[112], ref info.Jyo16Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[113], ref info.Jyo16Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[114], ref info.Jyo16Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[115], ref info.Jyo16Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[116], ref info.Jyo17Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[117], ref info.Jyo17Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[118], ref info.Jyo17Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[119], ref info.Jyo17Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[120], ref info.Jyo17Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[121], ref info.Jyo17Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[122], ref info.Jyo18Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[123], ref info.Jyo18Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[124], ref info.Jyo18Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[125], ref info.Jyo18Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[126], ref info.Jyo18Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[127], ref info.Jyo18Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[128], ref info.Jyo19Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[129], ref info.Jyo19Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[130], ref info.Jyo19Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[131], ref info.Jyo19Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[132], ref info.Jyo19Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[133], ref info.Jyo19Chakukaisu6, 6, ref config);
            // The last Jyo group, slots 134 to 139.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[134], ref info.Jyo20Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[135], ref info.Jyo20Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[136], ref info.Jyo20Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[137], ref info.Jyo20Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[138], ref info.Jyo20Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[139], ref info.Jyo20Chakukaisu6, 6, ref config);
            // The Kyori groups occupy slots 140 to 175, exactly as in SetInfoChild.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[140], ref info.Kyori1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[141], ref info.Kyori1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[142], ref info.Kyori1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[143], ref info.Kyori1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[144], ref info.Kyori1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[145], ref info.Kyori1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[146], ref info.Kyori2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[147], ref info.Kyori2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[148], ref info.Kyori2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[149], ref info.Kyori2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[150], ref info.Kyori2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[151], ref info.Kyori2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[152], ref info.Kyori3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[153], ref info.Kyori3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[154], ref info.Kyori3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[155], ref info.Kyori3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[156], ref info.Kyori3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[157], ref info.Kyori3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[158], ref info.Kyori4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[159], ref info.Kyori4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[160], ref info.Kyori4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[161], ref info.Kyori4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[162], ref info.Kyori4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[163], ref info.Kyori4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[164], ref info.Kyori5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[165], ref info.Kyori5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[166], ref info.Kyori5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[167], ref info.Kyori5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[168], ref info.Kyori5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[169], ref info.Kyori5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[170], ref info.Kyori6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[171], ref info.Kyori6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[172], ref info.Kyori6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[173], ref info.Kyori6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[174], ref info.Kyori6Chakukaisu5, 6, ref config);
            // Ends at slot 175, matching the end of the full fill.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[175], ref info.Kyori6Chakukaisu6, 6, ref config);
        }

        /// <summary>
        /// SQLべたばり時、パラメータをセットする。引数がnullならDBNullにして詰める
        /// </summary>
        public void SetInfoChildKey(ref DbCommand cmd, ref CHOKYO_SEISEKI info)
        {
            // Binds slots 1 and 2, ChokyosiCode then Num. The selects and deletes use only this
            // pair, and the updates append it after the column values under IsNotNameParam.
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[1], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCHOKYO_SEISEKI[2], ref info.Num, 1, ref config);
        }

        /// <summary>
        /// Same effect as Dispose.
        /// </summary>
        public override void Close()
        {
            Dispose();
        }

        /// <summary>
        /// Sets the static connection, config, reader and the select, insert and delete command
        /// fields to null. Because these fields are static, this affects every instance. A later
        /// Add fails on the null config until the constructor runs again.
        /// </summary>
        public override void Dispose()
        {
            // Each null check only guards its own assignment, so calling Dispose twice leaves the
            // same state as calling it once.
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
        }
    }
}
