/*
 * Imports one jockey record at a time into the database: a parent row (KISYU) and zero or more
 * child performance rows (KISYU_SEISEKI), each into a normal table and, in quick mode, a sorted
 * table. The constructor builds one command per SQL statement on the shared connection and, when
 * bulk insert is enabled, two bulk buffers for the normal tables. Add decodes a fresh JV_KS and
 * takes one of two paths. In setup mode with bulk insert it queues plain inserts. Otherwise it
 * handles children before the parent, calling a check method that reads the stored make date and
 * then an insert or update helper. Every field is static, so all instances share one connection,
 * config and command set, and Close clears them for all of them.
 */
using System;
using System.Data.Common;
using ECore.Util;
using ECore.Struct;
using ECore.Code;
using ECore.Ado;

namespace ECore.Sql
{
    /// <summary>
    /// 騎手データインポートクラス
    /// </summary>
    internal class ECoreImportKS : ECoreImportBase
    {
        /// <summary>
        /// 騎手レコード
        /// </summary>
        private static JV_KS info;


        /// <summary>
        /// JRAVANにコネクションがオープン中のもの
        /// </summary>
        private static DbConnection con;

        /// <summary>
        /// 設定情報
        /// </summary>
        private static ECoreConfig config;

        /// <summary>
        /// リーダーオブジェクト
        /// </summary>
        private static DbDataReader dr;


        /// <summary>
        /// 通常騎手テーブル参照コマンド
        /// </summary>
        private static DbCommand cmdP00_SEL_N;

        /// <summary>
        /// 通常騎手テーブル挿入コマンド
        /// </summary>
        private static DbCommand cmdP00_INS_N;

        /// <summary>
        /// 通常騎手テーブル削除コマンド
        /// </summary>
        private static DbCommand cmdP00_DEL_N;

        /// <summary>
        /// 通常騎手テーブル更新コマンド
        /// </summary>
        private static DbCommand cmdP00_UPD_N;


    
        /// <summary>
        /// ソート済み騎手テーブル参照コマンド
        /// </summary>
        private static DbCommand cmdP00_SEL_S;

        /// <summary>
        /// ソート済み騎手テーブル挿入コマンド
        /// </summary>
        private static DbCommand cmdP00_INS_S;

        /// <summary>
        /// ソート済み騎手テーブル削除コマンド
        /// </summary>
        private static DbCommand cmdP00_DEL_S;

        /// <summary>
        /// ソート済み騎手テーブル更新コマンド
        /// </summary>
        private static DbCommand cmdP00_UPD_S;



        /// <summary>
        /// 通常騎手成績テーブル参照コマンド
        /// </summary>
        private static DbCommand cmdC01_SEL_N;

        /// <summary>
        /// 通常騎手成績テーブル挿入コマンド
        /// </summary>
        private static DbCommand cmdC01_INS_N;

        /// <summary>
        /// 通常騎手成績テーブル削除コマンド
        /// </summary>
        private static DbCommand cmdC01_DEL_N;

        /// <summary>
        /// 通常騎手成績テーブル更新コマンド
        /// </summary>
        private static DbCommand cmdC01_UPD_N;

        /// <summary>
        /// 通常騎手成績テーブル更新（前半）コマンド
        /// </summary>
        private static DbCommand cmdC01_UPD_N_Z1;

        /// <summary>
        /// 通常騎手成績テーブル更新（後半）コマンド
        /// </summary>
        private static DbCommand cmdC01_UPD_N_Z2;


        /// <summary>
        /// ソート済み騎手成績テーブル参照コマンド
        /// </summary>
        private static DbCommand cmdC01_SEL_S;

        /// <summary>
        /// ソート済み騎手成績テーブル挿入コマンド
        /// </summary>
        private static DbCommand cmdC01_INS_S;

        /// <summary>
        /// ソート済み騎手成績テーブル削除コマンド
        /// </summary>
        private static DbCommand cmdC01_DEL_S;

        /// <summary>
        /// ソート済み騎手成績テーブル更新コマンド
        /// </summary>
        private static DbCommand cmdC01_UPD_S;

        /// <summary>
        /// ソート済み騎手成績テーブル更新（前半）コマンド
        /// </summary>
        private static DbCommand cmdC01_UPD_S_Z1;

        /// <summary>
        /// ソート済み騎手成績テーブル更新（後半）コマンド
        /// </summary>
        private static DbCommand cmdC01_UPD_S_Z2;

        // Bulk buffers
        private static ECoreBulkUpsert bulkP00_N;
        /// <summary>
        /// Together with bulkP00_N this buffer collects insert rows for the normal parent and child
        /// tables only. Both stay null unless the constructor sees UseBulkInsert() return true.
        /// There is no sorted-table buffer, so the bulk path in Add never writes the sorted tables.
        /// </summary>
        private static ECoreBulkUpsert bulkC01_N;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cn">JRAVANにコネクションがオープン中のもの</param>
        /// <param name="eConfig">EveryDB2設定情報</param>
        public ECoreImportKS(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // The config is stored in a static field, so a second instance built with another
            // config replaces it for every instance. All later checks (UsePrepare, IsDivideSql,
            // IsNotNameParam, UseBulkInsert, Encode) read this shared value.
            config = eConfig;
            // The connection is also kept statically. Every command below is created from it, so
            // each of them runs on whatever connection the most recent constructor call received.
            con = cn;

            // One command object is created per statement and kept for the life of the importer.
            // Parameters added to a command therefore stay on it between calls, and the prepare
            // logic in the check, insert, update and delete helpers relies on that.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();

            // The sorted-table commands mirror the normal ones. AddParent and AddChild only use
            // them when the mode is UPDATE_QUICK.
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            // The child commands include two extra update commands, Z1 and Z2. They carry the
            // child update split into two statements, which AddChild uses instead of the single
            // update when config.IsDivideSql() is true.
            cmdC01_SEL_N = con.CreateCommand();
            cmdC01_INS_N = con.CreateCommand();
            cmdC01_DEL_N = con.CreateCommand();
            cmdC01_UPD_N = con.CreateCommand();
            cmdC01_UPD_N_Z1 = con.CreateCommand();
            cmdC01_UPD_N_Z2 = con.CreateCommand();

            // Sorted-table counterparts of the child commands, including their own Z1/Z2 split
            // update pair.
            cmdC01_SEL_S = con.CreateCommand();
            cmdC01_INS_S = con.CreateCommand();
            cmdC01_DEL_S = con.CreateCommand();
            cmdC01_UPD_S = con.CreateCommand();
            cmdC01_UPD_S_Z1 = con.CreateCommand();
            cmdC01_UPD_S_Z2 = con.CreateCommand();

            // Each command's text comes from the ECoreSql constants. The parameters later filled
            // by the SetInfo methods must line up with the placeholders in these statements. SEL
            // and DEL are paired with a key-only fill, while INS and UPD are paired with the full
            // fill.
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_KISYU;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_KISYU;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_KISYU;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_KISYU;

            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_KISYU;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_KISYU;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_KISYU;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_KISYU;

            // The KISYU_SEISEKI statements are keyed by KisyuCode and Num, matching the two fields
            // SetInfoChildKey supplies.
            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_KISYU_SEISEKI;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_KISYU_SEISEKI;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_KISYU_SEISEKI;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_KISYU_SEISEKI;
            // Z1 is always filled by SetInfoChildZ1 (parameter indices 0 to 99) and Z2 by
            // SetInfoChildZ2 (indices 100 to 175). Together the pair covers the same 176 fields as
            // the single update statement.
            cmdC01_UPD_N_Z1.CommandText = ECoreSql.UpdateN_KISYU_SEISEKI_Z1;
            cmdC01_UPD_N_Z2.CommandText = ECoreSql.UpdateN_KISYU_SEISEKI_Z2;

            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_KISYU_SEISEKI;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_KISYU_SEISEKI;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_KISYU_SEISEKI;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_KISYU_SEISEKI;
            cmdC01_UPD_S_Z1.CommandText = ECoreSql.UpdateS_KISYU_SEISEKI_Z1;
            cmdC01_UPD_S_Z2.CommandText = ECoreSql.UpdateS_KISYU_SEISEKI_Z2;

            // Bulk buffers exist only when bulk insert is enabled. Add's bulk branch checks the
            // same UseBulkInsert() flag before touching them, so they are never used while null.
            if (config.UseBulkInsert())
            {
                // Each buffer is built from the same insert SQL text as the normal-table insert
                // command, so a buffered row has the same parameter layout that SetInfoParent or
                // SetInfoChild produces for that command.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                // Both buffers are added to bulkBuffers. This class itself only calls AddRow on
                // them in Add and never writes them out.
                bulkBuffers.Add(bulkP00_N);
                bulkBuffers.Add(bulkC01_N);
            }
        }


        /// <summary>
        /// 指定した騎手レコードをインポートする（テーブル判断機能付き）
        /// </summary>
        /// <param name="upMode">実行モード</param>
        /// <returns>変更件数を格納したレコード</returns>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            // The result collects separate parent and child counts across both tables. init() is
            // called before any addChild or addParent call accumulates into it.
            UPDATE_RECORD senResult = new UPDATE_RECORD();
            senResult.init();


            // i receives the count returned by each AddChild or AddParent call on the per-row
            // path. The bulk path adds the literal 1 instead.
            int i = 0;
            // A new JV_KS is created for every call and kept in the static info field. SetData,
            // given config.Encode, fills it, after which parentInfo and childInfo are read. Any
            // previous record in info is replaced.
            info = new JV_KS();
            info.SetData(config.Encode);

            // The bulk path needs all three conditions at once: normal mode, bulk insert enabled,
            // and ECoreStatus.Mode equal to MODE_SETUP. UPDATE_QUICK, any other mode, or non-setup
            // runs fall through to the per-row path below.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                // A null childInfo means the record has no child rows. The loop is skipped and the
                // child count stays at zero.
                if (info.childInfo != null)
                {
                    // j runs from 0 to Length - 1. An empty array gives no iterations and adds
                    // nothing.
                    for (int j = 0; j <= info.childInfo.Length - 1; j++)
                    {
                        // The insert command is refilled from scratch for each row.
                        // Parameters.Clear() removes the previous row's values and _fillIdx is
                        // reset to 0, as every fill in this class does before calling a SetInfo
                        // method.
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[j]);
                        // The same cmdC01_INS_N object is refilled and handed to AddRow for every
                        // child. In this path it is never executed directly.
                        bulkC01_N.AddRow(cmdC01_INS_N);
                        // Each queued child counts as 1. No existence check or make-date
                        // comparison is done here, so a row that already exists is still counted.
                        senResult.addChild(1);
                    }
                }

                // The parent row is queued after its children, the same order the per-row path
                // uses.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                senResult.addParent(1);

                // Returns early, so the per-row path and the sorted tables are skipped entirely
                // for this record.
                return senResult;
            }

            // Per-row path. For a mode other than UPDATE_NORML or UPDATE_QUICK, AddChild and
            // AddParent both return 0, so nothing is written and the counts stay zero.
            if (info.childInfo != null)
            {
                for (int j = 0; j <= info.childInfo.Length - 1; j++)
                {
                    // Each child element is passed by reference straight from the array. AddChild
                    // returns 0, 1 or 2 depending on how many of the normal and sorted tables it
                    // wrote.
                    i = this.AddChild(ref info.childInfo[j], upMode);
                    senResult.addChild(i);
                }
            }

            // The parent goes after all its children. Example: UPDATE_NORML with two children, one
            // absent and one older than the incoming row, and a stored parent whose make date is
            // equal or newer gives addChild(1), addChild(1), addParent(0).
            i = this.AddParent(ref info.parentInfo, upMode);
            senResult.addParent(i);

            // The returned record carries counts of written rows, not of rows read: rows skipped
            // as EXIST_NEW add 0.
            return senResult;
        }


        /// <summary>
        /// 指定した騎手レコード（親）をインポートする
        /// </summary>
        /// <param name="info">騎手レコードの親を表すインスタンス</param>
        /// <param name="upMode">実行モード</param>
        /// <returns>変更件数</returns>
        public int AddParent(ref KISYU info, EnumUpdate upMode)
        {
            // Counts the table writes for this parent, from 0 to 2. It is 2 only in UPDATE_QUICK
            // when both the normal and sorted tables were inserted or updated.
            int senResult = 0;
            EnumIsExist senExist;

            // The normal table is handled in both UPDATE_NORML and UPDATE_QUICK. Any other mode
            // skips both blocks and returns 0.
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                //通常レコードの存在確認
                senExist = this.CheckExistParent(ref info, ref cmdP00_SEL_N);

                // NOT_EXIST inserts and EXIST_OLD (incoming make date greater) updates. EXIST_NEW
                // (stored date equal or greater) writes nothing and is not counted. Insert and
                // update throw ECoreException unless exactly one row is affected.
                if (senExist == EnumIsExist.NOT_EXIST)
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    senResult++;
                }
                else if (senExist == EnumIsExist.EXIST_OLD)
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    senResult++;
                }
            }

            // Only UPDATE_QUICK repeats the check against the sorted table. The check is
            // independent of the normal table's result, so the two tables can end up in different
            // states. Example: absent in the sorted table but older in the normal one gives an
            // update plus an insert, a result of 2.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                //ソートレコードの存在確認
                senExist = this.CheckExistParent(ref info, ref cmdP00_SEL_S);

                // Same rule as for the normal table, using the sorted-table select, insert and
                // update commands.
                if (senExist == EnumIsExist.NOT_EXIST)
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    senResult++;
                }
                else if (senExist == EnumIsExist.EXIST_OLD)
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    senResult++;
                }
            }


            // Example: UPDATE_QUICK with the parent absent from both tables returns 2.
            // UPDATE_NORML with an older stored row returns 1.
            return senResult;
        }

        /// <summary>
        /// 指定した騎手レコード（子）をインポートする
        /// </summary>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        /// <param name="upMode">実行モード</param>
        /// <returns>変更件数</returns>
        public int AddChild(ref KISYU_SEISEKI info, EnumUpdate upMode)
        {
            // Counts the table writes for this child, from 0 to 2, in the same way as AddParent. A
            // split update (Z2 plus Z1) still counts as one.
            int senResult = 0;
            // The initial value is overwritten before use in both blocks. It only matters for
            // modes that skip them, where it is never read.
            EnumIsExist senExist = EnumIsExist.NOT_EXIST;

            // The normal child table is handled in both UPDATE_NORML and UPDATE_QUICK, keyed by
            // KisyuCode and Num.
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                // The check returns NOT_EXIST, EXIST_OLD or EXIST_NEW by comparing this row's
                // MakeDate with the stored one.
                senExist = this.CheckExistChild(ref info, ref cmdC01_SEL_N);

                // A missing row is inserted with the full 176-parameter set, and the insert must
                // affect exactly one row.
                if (senExist == EnumIsExist.NOT_EXIST)
                {
                    InsertDBChild(ref info, ref cmdC01_INS_N);
                    senResult++;
                }
                else if (senExist == EnumIsExist.EXIST_OLD)
                {
                    // With IsDivideSql the update runs as two statements: Z2 (indices 100 to 175)
                    // first, then Z1 (indices 0 to 99). Each must affect exactly one row or
                    // ECoreException ER714 is thrown.
                    if (config.IsDivideSql())
                    {
                        UpdateDBChildZ2(ref info, ref cmdC01_UPD_N_Z2);
                        UpdateDBChildZ1(ref info, ref cmdC01_UPD_N_Z1);
                    }
                    else
                    {
                        // Without the split, a single update statement carries all 176 fields
                        // plus, when IsNotNameParam is true, the key.
                        UpdateDBChild(ref info, ref cmdC01_UPD_N);
                    }
                    // One count per row, whether the update ran as one statement or two.
                    senResult++;
                }
            }

            // UPDATE_QUICK repeats the whole insert-or-update decision against the sorted child
            // table, with its own select result.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                senExist = this.CheckExistChild(ref info, ref cmdC01_SEL_S);

                if (senExist == EnumIsExist.NOT_EXIST)
                {
                    InsertDBChild(ref info, ref cmdC01_INS_S);
                    senResult++;
                }
                else if (senExist == EnumIsExist.EXIST_OLD)
                {
                    // Same split rule as for the normal table, Z2 then Z1, using the sorted-table
                    // pair.
                    if (config.IsDivideSql())
                    {
                        UpdateDBChildZ2(ref info, ref cmdC01_UPD_S_Z2);
                        UpdateDBChildZ1(ref info, ref cmdC01_UPD_S_Z1);
                    }
                    else
                    {
                        UpdateDBChild(ref info, ref cmdC01_UPD_S);
                    }
                    senResult++;
                }
            }

            // The value adds to the child count in Add. For example, a child absent from both
            // tables in UPDATE_QUICK contributes 2.
            return senResult;
        }

    
        /// <summary>
        /// 指定した騎手レコードの親が、DB上に存在しているか調べる
        /// </summary>
        /// <param name="info">騎手レコードの親を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        /// <returns>存在状態</returns>
        private EnumIsExist CheckExistParent(ref KISYU info, ref DbCommand cmd)
        {
            // Defaults to NOT_EXIST, which is what a null or DBNull scalar result also produces.
            EnumIsExist senResult = EnumIsExist.NOT_EXIST;
            string strTmpDate = null;
            Object objCnt = null;


            // With UsePrepare the parameter collection is not cleared between calls. firstTime is
            // true only while the command has no parameters yet, so Prepare() runs once, right
            // after the first fill. Later calls reset _fillIdx to 0 and refill from the first
            // slot.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                // Without prepare the parameters are removed and added again on every call, and
                // the command is never prepared.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            // ExecuteScalar returns the first column of the first row, which this method treats as
            // the stored make date. It returns null when the key matches no row.
            objCnt = cmd.ExecuteScalar();

            // A null result (no row) and a DBNull result (a row whose first column is NULL) are
            // both treated as NOT_EXIST. In the DBNull case the caller's insert may then meet an
            // existing key.
            if (System.DBNull.Value.Equals(objCnt) || objCnt == null)
            { senResult = EnumIsExist.NOT_EXIST; }
            else
            {
                //既存レコードの作成日付を取得
                strTmpDate = Convert.ToString(objCnt);

                // The dates are compared as strings with string.Compare, not as numbers. For
                // equal-length digit strings that follows numeric order: incoming "00000002"
                // against stored "00000001" gives a positive result and EXIST_OLD. Equal strings
                // give EXIST_NEW, so re-importing the same data writes nothing. A null MakeDate
                // sorts below any string and also gives EXIST_NEW.
                if (string.Compare(info.MakeDate, strTmpDate) > 0)
                {
                    // EXIST_OLD means the stored row is older than the incoming one, and the
                    // caller overwrites it.
                    senResult = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    // EXIST_NEW covers both an equal date and a stored date that is greater. The
                    // caller then leaves the row untouched and counts nothing.
                    senResult = EnumIsExist.EXIST_NEW;
                }
            }

            return senResult;
        }

        /// <summary>
        /// 指定した騎手レコードの子が、DB上に存在しているか調べる
        /// </summary>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        /// <returns>存在状態</returns>
        private EnumIsExist CheckExistChild(ref KISYU_SEISEKI info, ref DbCommand cmd)
        {
            // Same flow as CheckExistParent, but the key is KisyuCode plus Num, from
            // SetInfoChildKey.
            EnumIsExist senResult = EnumIsExist.NOT_EXIST;
            string strTmpDate = null;
            Object objCnt = null;


            // The prepare handling is identical to the parent check: prepare once on the first
            // fill, and later only reset _fillIdx and refill.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            // The selected scalar is read as the child row's stored make date.
            objCnt = cmd.ExecuteScalar();

            // null (no row) and DBNull are both NOT_EXIST, as in the parent check.
            if (System.DBNull.Value.Equals(objCnt) || objCnt == null)
            { senResult = EnumIsExist.NOT_EXIST; }
            else
            {
                //既存レコードの作成日付を取得
                strTmpDate = Convert.ToString(objCnt);

                // This is the same string comparison of MakeDate as for the parent, so the same
                // ordering, equality and null rules apply.
                if (string.Compare(info.MakeDate, strTmpDate) > 0)
                {
                    senResult = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    senResult = EnumIsExist.EXIST_NEW;
                }
            }

            return senResult;
        }


        /// <summary>
        /// 指定した騎手レコードの親をインポートする
        /// </summary>
        /// <param name="info">騎手レコードの親を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void InsertDBParent(ref KISYU info, ref DbCommand cmd)
        {
            // The full 67-field set from SetInfoParent is used. With UsePrepare the command is
            // prepared only on the first call, while its parameter collection is still empty.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // Any affected-row count other than 1 raises ECoreException with ER705. No retry is
            // made, and the exception leaves Add before the remaining rows of the record are
            // handled.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYUデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 指定した騎手レコードの子をインポートする
        /// </summary>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void InsertDBChild(ref KISYU_SEISEKI info, ref DbCommand cmd)
        {
            // Inserts the full 176-field child set through the same prepare-once pattern as the
            // parent insert.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            // The child insert uses the same rule: exactly one affected row or ER705.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYU_SEISEKIデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 指定した騎手レコードの親を削除する
        /// </summary>
        /// <param name="info">騎手レコードの親を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void DeleteDBParent(ref KISYU info, ref DbCommand cmd)
        {
            // The delete is filled with the key only (KisyuCode) and must remove exactly one row,
            // otherwise ER706 is thrown. Deleting a key that is not present therefore throws
            // rather than returning.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYUデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 指定した騎手レコードの子を削除する
        /// </summary>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void DeleteDBChild(ref KISYU_SEISEKI info, ref DbCommand cmd)
        {
            // The child delete is keyed by KisyuCode and Num. Zero or several affected rows throw
            // ER706.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYU_SEISEKIデータの削除に失敗しました。", EnumError.ER706);
            }
        }


        /// <summary>
        /// 指定した騎手レコードの親を更新する
        /// </summary>
        /// <param name="info">騎手レコードの親を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void UpdateDBParent(ref KISYU info, ref DbCommand cmd)
        {
            // The update fills the full parent set first. With UsePrepare the command is prepared
            // once, on the first call.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // When parameters are not named, the key is appended again after the full set, so the
            // update's key placeholder gets its own value at the end. With named parameters the
            // KisyuCode already filled from ParamKISYU[3] is the only key value added.
            if (config.IsNotNameParam())
            {
                this.SetInfoParentKey(ref cmd, ref info);
            }
            // An update that matches no row, for example when the key vanished after the existence
            // check, throws ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYUデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 指定した騎手レコードの子を更新する
        /// </summary>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void UpdateDBChild(ref KISYU_SEISEKI info, ref DbCommand cmd)
        {
            // This is the single-statement child update used when IsDivideSql is false. It fills
            // all 176 fields, then the key when needed.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild(ref cmd, ref info);
            }
            // For positional parameters KisyuCode and Num are appended after the 176 fields, in
            // that order.
            if (config.IsNotNameParam())
            {
                this.SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYU_SEISEKIデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 指定した騎手レコードの子を更新する
        /// </summary>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void UpdateDBChildZ1(ref KISYU_SEISEKI info, ref DbCommand cmd)
        {
            // Fills indices 0 to 99 (make date, key, year, prize money, and the counts through
            // Jyo14Chakukaisu2), then the key when parameters are not named.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChildZ1(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildZ1(ref cmd, ref info);
            }
            // In the split update the appended key follows parameter 99, not 175.
            if (config.IsNotNameParam())
            {
                this.SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYU_SEISEKIデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 指定した騎手レコードの子を更新する
        /// </summary>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        /// <param name="cmd">実行するためのコマンド</param>
        public void UpdateDBChildZ2(ref KISYU_SEISEKI info, ref DbCommand cmd)
        {
            // Fills indices 100 to 175 only. This set contains no key field, so the key values
            // reach the command only through the IsNotNameParam branch below.
            if (config.UsePrepare())
            {
                bool firstTime = cmd.Parameters.Count == 0;
                _fillIdx = 0;
                SetInfoChildZ2(ref cmd, ref info);
                if (firstTime) cmd.Prepare();
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildZ2(ref cmd, ref info);
            }
            // For positional parameters the key pair KisyuCode, Num follows the 76 values of this
            // half.
            if (config.IsNotNameParam())
            {
                this.SetInfoChildKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("KISYU_SEISEKIデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }


        /// <summary>
        /// 騎手レコードの親からコマンドへ情報を設定する
        /// </summary>
        /// <param name="cmd">実行するためのコマンド</param>
        /// <param name="info">騎手レコードの親を表すインスタンス</param>
        public void SetInfoParent(ref DbCommand cmd, ref KISYU info)
        {
            // Adds the 67 parent parameters in index order 0 to 66, each pairing a descriptor from
            // ECoreSql.ParamKISYU with a field and a number passed through to SetParam (5 for
            // KisyuCode, 8 for MakeDate). The calls share the running _fillIdx, so reordering them
            // changes the order parameters are added to the command.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[2], ref info.MakeDate, 8, ref config);
            // KisyuCode at index 3 is the parent key. SetInfoParentKey reuses exactly this
            // descriptor, this field and this number.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[3], ref info.KisyuCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[4], ref info.DelKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[5], ref info.IssueDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[6], ref info.DelDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[7], ref info.BirthDate, 8, ref config);
            // Indices 8 to 12 are the name fields, with the largest numbers in this set (34, 34,
            // 30, 8, 80).
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[8], ref info.KisyuName, 34, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[9], ref info.Reserved, 34, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[10], ref info.KisyuNameKana, 30, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[11], ref info.KisyuRyakusyo, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[12], ref info.KisyuNameEng, 80, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[13], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[14], ref info.SikakuCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[15], ref info.MinaraiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[16], ref info.TozaiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[17], ref info.Syotai, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[18], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[19], ref info.ChokyosiRyakusyo, 8, ref config);
            // Two blocks of six fields each (indices 20 to 25 and 26 to 31) share the same layout:
            // id, count, KettoNum, Bamei, KakuteiJyuni, IJyoCD.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[20], ref info.HatuKiJyo1Hatukijyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[21], ref info.HatuKiJyo1SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[22], ref info.HatuKiJyo1KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[23], ref info.HatuKiJyo1Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[24], ref info.HatuKiJyo1KakuteiJyuni, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[25], ref info.HatuKiJyo1IJyoCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[26], ref info.HatuKiJyo2Hatukijyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[27], ref info.HatuKiJyo2SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[28], ref info.HatuKiJyo2KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[29], ref info.HatuKiJyo2Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[30], ref info.HatuKiJyo2KakuteiJyuni, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[31], ref info.HatuKiJyo2IJyoCD, 1, ref config);
            // Two blocks of four fields (indices 32 to 35 and 36 to 39) use the same layout as the
            // blocks above minus the last two fields.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[32], ref info.HatuSyori1Hatusyoriid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[33], ref info.HatuSyori1SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[34], ref info.HatuSyori1KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[35], ref info.HatuSyori1Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[36], ref info.HatuSyori2Hatusyoriid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[37], ref info.HatuSyori2SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[38], ref info.HatuSyori2KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[39], ref info.HatuSyori2Bamei, 36, ref config);
            // Three blocks of nine fields follow (indices 40 to 48, 49 to 57 and 58 to 66), each
            // with the same order and numbers. Block n starts at 40 + 9 × (n − 1), so block 3
            // starts at 58.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[40], ref info.SaikinJyusyo1SaikinJyusyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[41], ref info.SaikinJyusyo1Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[42], ref info.SaikinJyusyo1Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[43], ref info.SaikinJyusyo1Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[44], ref info.SaikinJyusyo1Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[45], ref info.SaikinJyusyo1GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[46], ref info.SaikinJyusyo1SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[47], ref info.SaikinJyusyo1KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[48], ref info.SaikinJyusyo1Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[49], ref info.SaikinJyusyo2SaikinJyusyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[50], ref info.SaikinJyusyo2Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[51], ref info.SaikinJyusyo2Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[52], ref info.SaikinJyusyo2Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[53], ref info.SaikinJyusyo2Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[54], ref info.SaikinJyusyo2GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[55], ref info.SaikinJyusyo2SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[56], ref info.SaikinJyusyo2KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[57], ref info.SaikinJyusyo2Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[58], ref info.SaikinJyusyo3SaikinJyusyoid, 16, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[59], ref info.SaikinJyusyo3Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[60], ref info.SaikinJyusyo3Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[61], ref info.SaikinJyusyo3Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[62], ref info.SaikinJyusyo3Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[63], ref info.SaikinJyusyo3GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[64], ref info.SaikinJyusyo3SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[65], ref info.SaikinJyusyo3KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[66], ref info.SaikinJyusyo3Bamei, 36, ref config);
        }

        /// <summary>
        /// 騎手レコードの親からコマンドへ（キー情報のみ）情報を設定する
        /// </summary>
        /// <param name="cmd">実行するためのコマンド</param>
        /// <param name="info">騎手レコードの親を表すインスタンス</param>
        public void SetInfoParentKey(ref DbCommand cmd, ref KISYU info)
        {
            // The parent key is KisyuCode alone. The check and delete commands receive only this
            // one parameter, and the update gets it appended when parameters are positional.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU[3], ref info.KisyuCode, 5, ref config);
        }

        /// <summary>
        /// 騎手レコードの子からコマンドへ情報を設定する
        /// </summary>
        /// <param name="cmd">実行するためのコマンド</param>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        public void SetInfoChild(ref DbCommand cmd, ref KISYU_SEISEKI info)
        {
            // Adds all 176 child parameters in index order 0 to 175. The first four are MakeDate,
            // KisyuCode, Num and SetYear, and the 172 count fields after them all use the number
            // 6.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[0], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[1], ref info.KisyuCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[2], ref info.Num, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[3], ref info.SetYear, 4, ref config);
            // Indices 4 to 7 are the four prize fields, each passed with 10.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[4], ref info.HonSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[5], ref info.HonSyokinSyogai, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[6], ref info.FukaSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[7], ref info.FukaSyokinSyogai, 10, ref config);
            // Indices 8 to 19 are two blocks of six, Heichi then Syogai, with Chakukaisu1 to 6 in
            // order within each block.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[8], ref info.HeichiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[9], ref info.HeichiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[10], ref info.HeichiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[11], ref info.HeichiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[12], ref info.HeichiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[13], ref info.HeichiChakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[14], ref info.SyogaiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[15], ref info.SyogaiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[16], ref info.SyogaiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[17], ref info.SyogaiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[18], ref info.SyogaiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[19], ref info.SyogaiChakukaisu6, 6, ref config);
            // Indices 20 to 139 hold twenty blocks of six, Jyo1 to Jyo20. Jyo n Chakukaisu k sits
            // at 20 + 6 × (n − 1) + (k − 1); for example, Jyo14Chakukaisu3 lands at 20 + 78 + 2 =
            // 100, the first index of the Z2 half.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[20], ref info.Jyo1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[21], ref info.Jyo1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[22], ref info.Jyo1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[23], ref info.Jyo1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[24], ref info.Jyo1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[25], ref info.Jyo1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[26], ref info.Jyo2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[27], ref info.Jyo2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[28], ref info.Jyo2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[29], ref info.Jyo2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[30], ref info.Jyo2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[31], ref info.Jyo2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[32], ref info.Jyo3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[33], ref info.Jyo3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[34], ref info.Jyo3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[35], ref info.Jyo3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[36], ref info.Jyo3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[37], ref info.Jyo3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[38], ref info.Jyo4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[39], ref info.Jyo4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[40], ref info.Jyo4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[41], ref info.Jyo4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[42], ref info.Jyo4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[43], ref info.Jyo4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[44], ref info.Jyo5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[45], ref info.Jyo5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[46], ref info.Jyo5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[47], ref info.Jyo5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[48], ref info.Jyo5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[49], ref info.Jyo5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[50], ref info.Jyo6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[51], ref info.Jyo6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[52], ref info.Jyo6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[53], ref info.Jyo6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[54], ref info.Jyo6Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[55], ref info.Jyo6Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[56], ref info.Jyo7Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[57], ref info.Jyo7Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[58], ref info.Jyo7Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[59], ref info.Jyo7Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[60], ref info.Jyo7Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[61], ref info.Jyo7Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[62], ref info.Jyo8Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[63], ref info.Jyo8Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[64], ref info.Jyo8Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[65], ref info.Jyo8Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[66], ref info.Jyo8Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[67], ref info.Jyo8Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[68], ref info.Jyo9Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[69], ref info.Jyo9Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[70], ref info.Jyo9Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[71], ref info.Jyo9Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[72], ref info.Jyo9Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[73], ref info.Jyo9Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[74], ref info.Jyo10Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[75], ref info.Jyo10Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[76], ref info.Jyo10Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[77], ref info.Jyo10Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[78], ref info.Jyo10Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[79], ref info.Jyo10Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[80], ref info.Jyo11Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[81], ref info.Jyo11Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[82], ref info.Jyo11Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[83], ref info.Jyo11Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[84], ref info.Jyo11Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[85], ref info.Jyo11Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[86], ref info.Jyo12Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[87], ref info.Jyo12Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[88], ref info.Jyo12Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[89], ref info.Jyo12Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[90], ref info.Jyo12Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[91], ref info.Jyo12Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[92], ref info.Jyo13Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[93], ref info.Jyo13Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[94], ref info.Jyo13Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[95], ref info.Jyo13Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[96], ref info.Jyo13Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[97], ref info.Jyo13Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[98], ref info.Jyo14Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[99], ref info.Jyo14Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[100], ref info.Jyo14Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[101], ref info.Jyo14Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[102], ref info.Jyo14Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[103], ref info.Jyo14Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[104], ref info.Jyo15Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[105], ref info.Jyo15Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[106], ref info.Jyo15Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[107], ref info.Jyo15Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[108], ref info.Jyo15Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[109], ref info.Jyo15Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[110], ref info.Jyo16Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[111], ref info.Jyo16Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[112], ref info.Jyo16Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[113], ref info.Jyo16Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[114], ref info.Jyo16Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[115], ref info.Jyo16Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[116], ref info.Jyo17Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[117], ref info.Jyo17Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[118], ref info.Jyo17Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[119], ref info.Jyo17Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[120], ref info.Jyo17Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[121], ref info.Jyo17Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[122], ref info.Jyo18Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[123], ref info.Jyo18Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[124], ref info.Jyo18Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[125], ref info.Jyo18Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[126], ref info.Jyo18Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[127], ref info.Jyo18Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[128], ref info.Jyo19Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[129], ref info.Jyo19Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[130], ref info.Jyo19Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[131], ref info.Jyo19Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[132], ref info.Jyo19Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[133], ref info.Jyo19Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[134], ref info.Jyo20Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[135], ref info.Jyo20Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[136], ref info.Jyo20Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[137], ref info.Jyo20Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[138], ref info.Jyo20Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[139], ref info.Jyo20Chakukaisu6, 6, ref config);
            // Indices 140 to 175 hold six blocks of six, Kyori1 to Kyori6, at 140 + 6 × (m − 1) +
            // (k − 1). Kyori6Chakukaisu6 gives 140 + 30 + 5 = 175, the last index.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[140], ref info.Kyori1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[141], ref info.Kyori1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[142], ref info.Kyori1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[143], ref info.Kyori1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[144], ref info.Kyori1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[145], ref info.Kyori1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[146], ref info.Kyori2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[147], ref info.Kyori2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[148], ref info.Kyori2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[149], ref info.Kyori2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[150], ref info.Kyori2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[151], ref info.Kyori2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[152], ref info.Kyori3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[153], ref info.Kyori3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[154], ref info.Kyori3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[155], ref info.Kyori3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[156], ref info.Kyori3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[157], ref info.Kyori3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[158], ref info.Kyori4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[159], ref info.Kyori4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[160], ref info.Kyori4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[161], ref info.Kyori4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[162], ref info.Kyori4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[163], ref info.Kyori4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[164], ref info.Kyori5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[165], ref info.Kyori5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[166], ref info.Kyori5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[167], ref info.Kyori5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[168], ref info.Kyori5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[169], ref info.Kyori5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[170], ref info.Kyori6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[171], ref info.Kyori6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[172], ref info.Kyori6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[173], ref info.Kyori6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[174], ref info.Kyori6Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[175], ref info.Kyori6Chakukaisu6, 6, ref config);
        }

        /// <summary>
        /// Fills the first half of the split child update: the same calls as SetInfoChild for
        /// indices 0 to 99, in the same order. It stops after Jyo14Chakukaisu2, in the middle of
        /// the Jyo14 block. Combined with SetInfoChildZ2 it must cover indices 0 to 175 exactly
        /// once, so moving the boundary means changing both methods and the Z1/Z2 SQL statements
        /// together.
        /// </summary>
        public void SetInfoChildZ1(ref DbCommand cmd, ref KISYU_SEISEKI info)
        {
            // The key fields KisyuCode (index 1) and Num (index 2) fall in this half, as do
            // MakeDate and SetYear.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[0], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[1], ref info.KisyuCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[2], ref info.Num, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[3], ref info.SetYear, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[4], ref info.HonSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[5], ref info.HonSyokinSyogai, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[6], ref info.FukaSyokinHeichi, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[7], ref info.FukaSyokinSyogai, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[8], ref info.HeichiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[9], ref info.HeichiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[10], ref info.HeichiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[11], ref info.HeichiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[12], ref info.HeichiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[13], ref info.HeichiChakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[14], ref info.SyogaiChakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[15], ref info.SyogaiChakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[16], ref info.SyogaiChakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[17], ref info.SyogaiChakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[18], ref info.SyogaiChakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[19], ref info.SyogaiChakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[20], ref info.Jyo1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[21], ref info.Jyo1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[22], ref info.Jyo1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[23], ref info.Jyo1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[24], ref info.Jyo1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[25], ref info.Jyo1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[26], ref info.Jyo2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[27], ref info.Jyo2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[28], ref info.Jyo2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[29], ref info.Jyo2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[30], ref info.Jyo2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[31], ref info.Jyo2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[32], ref info.Jyo3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[33], ref info.Jyo3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[34], ref info.Jyo3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[35], ref info.Jyo3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[36], ref info.Jyo3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[37], ref info.Jyo3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[38], ref info.Jyo4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[39], ref info.Jyo4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[40], ref info.Jyo4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[41], ref info.Jyo4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[42], ref info.Jyo4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[43], ref info.Jyo4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[44], ref info.Jyo5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[45], ref info.Jyo5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[46], ref info.Jyo5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[47], ref info.Jyo5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[48], ref info.Jyo5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[49], ref info.Jyo5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[50], ref info.Jyo6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[51], ref info.Jyo6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[52], ref info.Jyo6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[53], ref info.Jyo6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[54], ref info.Jyo6Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[55], ref info.Jyo6Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[56], ref info.Jyo7Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[57], ref info.Jyo7Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[58], ref info.Jyo7Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[59], ref info.Jyo7Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[60], ref info.Jyo7Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[61], ref info.Jyo7Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[62], ref info.Jyo8Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[63], ref info.Jyo8Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[64], ref info.Jyo8Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[65], ref info.Jyo8Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[66], ref info.Jyo8Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[67], ref info.Jyo8Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[68], ref info.Jyo9Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[69], ref info.Jyo9Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[70], ref info.Jyo9Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[71], ref info.Jyo9Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[72], ref info.Jyo9Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[73], ref info.Jyo9Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[74], ref info.Jyo10Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[75], ref info.Jyo10Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[76], ref info.Jyo10Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[77], ref info.Jyo10Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[78], ref info.Jyo10Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[79], ref info.Jyo10Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[80], ref info.Jyo11Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[81], ref info.Jyo11Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[82], ref info.Jyo11Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[83], ref info.Jyo11Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[84], ref info.Jyo11Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[85], ref info.Jyo11Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[86], ref info.Jyo12Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[87], ref info.Jyo12Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[88], ref info.Jyo12Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[89], ref info.Jyo12Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[90], ref info.Jyo12Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[91], ref info.Jyo12Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[92], ref info.Jyo13Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[93], ref info.Jyo13Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[94], ref info.Jyo13Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[95], ref info.Jyo13Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[96], ref info.Jyo13Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[97], ref info.Jyo13Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[98], ref info.Jyo14Chakukaisu1, 6, ref config);
            // Index 99 is the last parameter of this half, and index 100 starts SetInfoChildZ2.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[99], ref info.Jyo14Chakukaisu2, 6, ref config);
        }

        /// <summary>
        /// Fills the second half of the split child update, indices 100 to 175, from
        /// Jyo14Chakukaisu3 through Kyori6Chakukaisu6: 76 parameters, each passed with 6. No key or
        /// date field is included, so any key the statement needs comes from SetInfoChildKey in
        /// UpdateDBChildZ2.
        /// </summary>
        public void SetInfoChildZ2(ref DbCommand cmd, ref KISYU_SEISEKI info)
        {
            // This half starts partway through the Jyo14 block: Chakukaisu1 and 2 are filled by
            // SetInfoChildZ1, and 3 to 6 here.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[100], ref info.Jyo14Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[101], ref info.Jyo14Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[102], ref info.Jyo14Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[103], ref info.Jyo14Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[104], ref info.Jyo15Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[105], ref info.Jyo15Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[106], ref info.Jyo15Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[107], ref info.Jyo15Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[108], ref info.Jyo15Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[109], ref info.Jyo15Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[110], ref info.Jyo16Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[111], ref info.Jyo16Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[112], ref info.Jyo16Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[113], ref info.Jyo16Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[114], ref info.Jyo16Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[115], ref info.Jyo16Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[116], ref info.Jyo17Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[117], ref info.Jyo17Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[118], ref info.Jyo17Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[119], ref info.Jyo17Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[120], ref info.Jyo17Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[121], ref info.Jyo17Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[122], ref info.Jyo18Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[123], ref info.Jyo18Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[124], ref info.Jyo18Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[125], ref info.Jyo18Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[126], ref info.Jyo18Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[127], ref info.Jyo18Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[128], ref info.Jyo19Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[129], ref info.Jyo19Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[130], ref info.Jyo19Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[131], ref info.Jyo19Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[132], ref info.Jyo19Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[133], ref info.Jyo19Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[134], ref info.Jyo20Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[135], ref info.Jyo20Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[136], ref info.Jyo20Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[137], ref info.Jyo20Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[138], ref info.Jyo20Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[139], ref info.Jyo20Chakukaisu6, 6, ref config);
            // From index 140 the Kyori blocks follow in the same order and with the same numbers
            // as in SetInfoChild.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[140], ref info.Kyori1Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[141], ref info.Kyori1Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[142], ref info.Kyori1Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[143], ref info.Kyori1Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[144], ref info.Kyori1Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[145], ref info.Kyori1Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[146], ref info.Kyori2Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[147], ref info.Kyori2Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[148], ref info.Kyori2Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[149], ref info.Kyori2Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[150], ref info.Kyori2Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[151], ref info.Kyori2Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[152], ref info.Kyori3Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[153], ref info.Kyori3Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[154], ref info.Kyori3Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[155], ref info.Kyori3Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[156], ref info.Kyori3Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[157], ref info.Kyori3Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[158], ref info.Kyori4Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[159], ref info.Kyori4Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[160], ref info.Kyori4Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[161], ref info.Kyori4Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[162], ref info.Kyori4Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[163], ref info.Kyori4Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[164], ref info.Kyori5Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[165], ref info.Kyori5Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[166], ref info.Kyori5Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[167], ref info.Kyori5Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[168], ref info.Kyori5Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[169], ref info.Kyori5Chakukaisu6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[170], ref info.Kyori6Chakukaisu1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[171], ref info.Kyori6Chakukaisu2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[172], ref info.Kyori6Chakukaisu3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[173], ref info.Kyori6Chakukaisu4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[174], ref info.Kyori6Chakukaisu5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[175], ref info.Kyori6Chakukaisu6, 6, ref config);
        }


        /// <summary>
        /// 騎手レコードの子からコマンドへ（キー情報のみ）情報を設定する
        /// </summary>
        /// <param name="cmd">実行するためのコマンド</param>
        /// <param name="info">騎手レコードの子を表すインスタンス</param>
        public void SetInfoChildKey(ref DbCommand cmd, ref KISYU_SEISEKI info)
        {
            // The child key is KisyuCode plus Num, in that order, using the same descriptors and
            // numbers as indices 1 and 2 of the full fill. The child select, delete and positional
            // updates depend on that order.
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[1], ref info.KisyuCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamKISYU_SEISEKI[2], ref info.Num, 1, ref config);
        }

        /// <summary>
        /// クローズ
        /// </summary>        
        public override void Close()
        {
            // Close and Dispose do the same thing. Calling either clears the static state shared
            // by every instance, so it has to come after the last Add on any of them.
            Dispose();
        }

        /// <summary>
        /// 破棄
        /// </summary>
        /// <remarks>
        /// リソースを破棄し、GCが呼ばれた時スムーズにメモリ解放できるようにします。
        /// </remarks>
        public override void Dispose()
        {
            // Dispose only drops references by setting fields to null. It calls no Dispose or
            // Close on the commands or the connection, so the connection's lifetime stays with
            // whoever passed it to the constructor.
            if (con != null)
            {
                con = null;
            }

            // Once config is null, a later Add or any helper on this class would fail at its first
            // config call until a constructor runs again and restores the shared fields.
            if (config != null)
            {
                config = null;
            }

            if (dr != null)
            {
                dr = null;
            }

            // Clearing a command reference does not release the command itself. A new constructor
            // call simply creates fresh commands and assigns them to the same static fields.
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

            // The child command references are cleared in the same way as the parent ones. Their
            // prepared state is not reused after a new constructor call, because fresh commands
            // start with an empty parameter collection.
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
