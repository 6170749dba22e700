/*
 * Imports one J1 record into a head table and two child tables, each of which has an _N and an _S
 * variant. Add first reads a kubun header and asks a select on the head table whether the stored
 * MakeDate for the same key fields is older than the incoming one. If so, it parses the whole
 * record into JV_J1. It then either queues parameter rows into six bulk buffers or writes each row
 * through check-then-insert-or-update helpers. Child rows are handled before the head row, and in
 * UPDATE_QUICK mode each row goes to both the _N and the _S table. The commands, connection,
 * config, reader and parsed record are all static fields, so every instance shares them.
 */
using System;
using System.Data.Common;
using ECore.Code;
using ECore.Struct;
using ECore.Util;

namespace ECore.Sql
{
    /// <summary>
    /// JV-DataのJ1レコード（JODDS_TANPUKUWAKU_HEADテーブル、JODDS_TANPUKUテーブル、JODDS_WAKUテーブル）に、
    /// 対応したデータをインポートするクラスです。
    /// </summary>
    /// <remarks>JODDS_TANPUKUWAKU_HEADテーブルは、親テーブルです。</remarks>
    /// <remarks>JODDS_TANPUKUテーブルは、子テーブル1です。</remarks>
    /// <remarks>JODDS_WAKUテーブルは、子テーブル2です。</remarks>
    /// <reference name="JVLinkJ1.pdf" />
    internal class ECoreImportJ1 : ECoreImportBase
    {
        //-------------------------------------
        // Internal Member(private).
        //-------------------------------------
        /// <summary>JV-Dataの1レコード（JV_J1）を保持します。</summary>
        private static JV_J1 info;

        //-------------------------------------
        // DbCommand(Static/Private)
        //-------------------------------------
        /// <summary>DBコネクション</summary>
        private static DbConnection con;
        /// <summary>ECoreConfigクラス</summary>
        private static ECoreConfig config;

        /// <summary>DataReader</summary>
        private static DbDataReader dr;
        /// <summary>通常データ（地方競馬除く）差分チェック用（区分テーブル）</summary>
        private static DbCommand cmdKBN_SEL_N;
        /// <summary>速報データ（全て）差分チェック用（区分テーブル）</summary>
        private static DbCommand cmdKBN_SEL_S;

        /// <summary>通常データ（地方競馬除く）差分チェック用（親）</summary>
        private static DbCommand cmdP00_SEL_N;
        /// <summary>通常データ（地方競馬除く）レコード追加用（親）</summary>
        private static DbCommand cmdP00_INS_N;
        /// <summary>通常データ（地方競馬除く）レコード削除用（親）</summary>
        private static DbCommand cmdP00_DEL_N;
        /// <summary>通常データ（地方競馬除く）レコード更新用（親）</summary>
        private static DbCommand cmdP00_UPD_N;

        /// <summary>速報データ（全て）差分チェック用（親）</summary>
        private static DbCommand cmdP00_SEL_S;
        /// <summary>速報データ（全て）レコード追加用（親）</summary>
        private static DbCommand cmdP00_INS_S;
        /// <summary>速報データ（全て）レコード削除用（親）</summary>
        private static DbCommand cmdP00_DEL_S;
        /// <summary>速報データ（全て）レコード更新用（親）</summary>
        private static DbCommand cmdP00_UPD_S;

        /// <summary>通常データ（地方競馬除く）差分チェック用（子）</summary>
        private static DbCommand cmdC01_SEL_N;
        /// <summary>通常データ（地方競馬除く）レコード追加用（子）</summary>
        private static DbCommand cmdC01_INS_N;
        /// <summary>通常データ（地方競馬除く）レコード削除用（子）</summary>
        private static DbCommand cmdC01_DEL_N;
        /// <summary>通常データ（地方競馬除く）レコード更新用（子）</summary>
        private static DbCommand cmdC01_UPD_N;

        /// <summary>速報データ（全て）差分チェック用（子）</summary>
        private static DbCommand cmdC01_SEL_S;
        /// <summary>速報データ（全て）レコード追加用（子）</summary>
        private static DbCommand cmdC01_INS_S;
        /// <summary>速報データ（全て）レコード削除用（子）</summary>
        private static DbCommand cmdC01_DEL_S;
        /// <summary>速報データ（全て）レコード更新用（子）</summary>
        private static DbCommand cmdC01_UPD_S;

        /// <summary>通常データ（地方競馬除く）差分チェック用（子）</summary>
        private static DbCommand cmdC02_SEL_N;
        /// <summary>通常データ（地方競馬除く）レコード追加用（子）</summary>
        private static DbCommand cmdC02_INS_N;
        /// <summary>通常データ（地方競馬除く）レコード削除用（子）</summary>
        private static DbCommand cmdC02_DEL_N;
        /// <summary>通常データ（地方競馬除く）レコード更新用（子）</summary>
        private static DbCommand cmdC02_UPD_N;

        /// <summary>速報データ（全て）差分チェック用（子）</summary>
        private static DbCommand cmdC02_SEL_S;
        /// <summary>速報データ（全て）レコード追加用（子）</summary>
        private static DbCommand cmdC02_INS_S;
        /// <summary>速報データ（全て）レコード削除用（子）</summary>
        private static DbCommand cmdC02_DEL_S;
        /// <summary>速報データ（全て）レコード更新用（子）</summary>
        private static DbCommand cmdC02_UPD_S;

        /// <summary>BULK INSERT準備用。PARENT</summary>
        static ECore.Ado.ECoreBulkUpsert bulkP00_N;
        /// <summary>BULK INSERT準備用。CHILD-1</summary>
        static ECore.Ado.ECoreBulkUpsert bulkC01_N;
        /// <summary>BULK INSERT準備用。CHILD-2</summary>
        static ECore.Ado.ECoreBulkUpsert bulkC02_N;
        /// <summary>BULK INSERT準備用。PARENT</summary>
        static ECore.Ado.ECoreBulkUpsert bulkP00_S;
        /// <summary>BULK INSERT準備用。CHILD-1</summary>
        static ECore.Ado.ECoreBulkUpsert bulkC01_S;
        /// <summary>BULK INSERT準備用。CHILD-2</summary>
        static ECore.Ado.ECoreBulkUpsert bulkC02_S;

        //-------------------------------------
        // Public Method.
        //-------------------------------------
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="cn">データベースコネクション</param>
        /// <param name="eConfig">ECoreConfigクラス</param>
        public ECoreImportJ1(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            //初期化
            config = eConfig;
            // Every field assigned in this constructor is static. Constructing a second instance
            // therefore replaces the connection, config and every command that earlier instances
            // use, and a later Dispose on any instance clears them for all.
            con = cn;
            // Each command is created on the same connection and only gets its CommandText here.
            // Parameters are bound later on every call: either cleared and rebuilt, or, when
            // prepare is enabled, bound into the existing collection and prepared on first use.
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

            cmdC02_SEL_N = con.CreateCommand();
            cmdC02_INS_N = con.CreateCommand();
            cmdC02_DEL_N = con.CreateCommand();
            cmdC02_UPD_N = con.CreateCommand();

            cmdC02_SEL_S = con.CreateCommand();
            cmdC02_INS_S = con.CreateCommand();
            cmdC02_DEL_S = con.CreateCommand();
            cmdC02_UPD_S = con.CreateCommand();

            //---------------------------------
            //共通
            //---------------------------------
            cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunJikeiSql("N_JODDS_TANPUKUWAKU_HEAD", ref config);
            // The two kubun commands differ only in the table name passed to GetKubunJikeiSql.
            // CheckUpdateNeed binds the head parameter definitions at indexes 3, 5, 6, 7, 8 and 9
            // to them, so the generated SQL receives those six values in that order.
            cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunJikeiSql("S_JODDS_TANPUKUWAKU_HEAD", ref config);

            //---------------------------------
            //固有
            //---------------------------------
            //Parent
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_JODDS_TANPUKUWAKU_HEAD;
            // The head select is run as a scalar query in CheckExistParent, and its first column
            // is compared against MakeDate. The insert, update and delete texts are filled by
            // SetInfoParent or SetInfoParentKey.
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_JODDS_TANPUKUWAKU_HEAD;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_JODDS_TANPUKUWAKU_HEAD;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_JODDS_TANPUKUWAKU_HEAD;

            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_JODDS_TANPUKUWAKU_HEAD;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_JODDS_TANPUKUWAKU_HEAD;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_JODDS_TANPUKUWAKU_HEAD;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_JODDS_TANPUKUWAKU_HEAD;

            //Child-01
            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_JODDS_TANPUKU;
            // Child-1 commands are bound from ParamJODDS_TANPUKU definitions. Their key is the
            // head key fields plus Umaban, as built by SetInfoChildKey1.
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_JODDS_TANPUKU;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_JODDS_TANPUKU;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_JODDS_TANPUKU;

            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_JODDS_TANPUKU;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_JODDS_TANPUKU;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_JODDS_TANPUKU;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_JODDS_TANPUKU;

            //Child-02
            cmdC02_SEL_N.CommandText = ECoreSql.SelectN_JODDS_WAKU;
            // Child-2 commands are bound from ParamJODDS_WAKU definitions. Their key is the head
            // key fields plus Kumi, as built by SetInfoChildKey2.
            cmdC02_INS_N.CommandText = ECoreSql.InsertN_JODDS_WAKU;
            cmdC02_DEL_N.CommandText = ECoreSql.DeleteN_JODDS_WAKU;
            cmdC02_UPD_N.CommandText = ECoreSql.UpdateN_JODDS_WAKU;

            cmdC02_SEL_S.CommandText = ECoreSql.SelectS_JODDS_WAKU;
            cmdC02_INS_S.CommandText = ECoreSql.InsertS_JODDS_WAKU;
            cmdC02_DEL_S.CommandText = ECoreSql.DeleteS_JODDS_WAKU;
            cmdC02_UPD_S.CommandText = ECoreSql.UpdateS_JODDS_WAKU;

            //Create BULK Buffer
            if (config.UseBulkInsert())
            {
                // Bulk buffers are built only when bulk insert is enabled. Each takes the insert
                // text of the matching command, so a queued row has the same parameter layout as a
                // single-row insert. Add reaches these fields only inside the same UseBulkInsert
                // check.
                bulkP00_N = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                bulkC02_N = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdC02_INS_N.CommandText, 1000);
                bulkP00_S = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_S.CommandText, 1000);
                bulkC01_S = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdC01_INS_S.CommandText, 1000);
                bulkC02_S = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdC02_INS_S.CommandText, 1000);
                //Add table list
                bulkBuffers.Add(bulkP00_N);
                // The six buffers are registered in the inherited bulkBuffers list. Add only calls
                // AddRow on them, and nothing in this class executes the queued rows itself.
                bulkBuffers.Add(bulkC01_N);
                bulkBuffers.Add(bulkC02_N);
                bulkBuffers.Add(bulkP00_S);
                bulkBuffers.Add(bulkC01_S);
                bulkBuffers.Add(bulkC02_S);
            }

        }

        /// <summary>
        /// データベースにデータを追加します。
        /// </summary>
        /// <param name="upMode">UPDATE_MODE</param>
        /// <returns>更新したレコード件数</returns>
        /// <remarks>成功すると更新したレコード件数（通常１件）が返ります。既にある場合は何もしません。</remarks>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            // ur starts from init() and is returned unchanged when the freshness check rejects the
            // record. Callers therefore see the initial counts for a skipped record.
            UPDATE_RECORD ur = new UPDATE_RECORD();
            ur.init();

            // intCnt carries the per-row result of AddChild1, AddChild2 or AddParent on the
            // non-bulk path; each of these returns 0, 1 or 2.
            int intCnt = 0;

            //---------------------------------
            //区分テーブル
            //---------------------------------
            KUBUN_HEAD_ODDS kubun = new KUBUN_HEAD_ODDS();
            // Only the kubun header is parsed at this point, from the current record via
            // config.Encode. A record rejected by the check below is never parsed into JV_J1.
            kubun.SetData(config.Encode);

            //Update checking
            if (upMode == EnumUpdate.UPDATE_NORML)
            {
                // 通常データ(地方競馬データ含む)の場合
                if (!CheckUpdateNeed(ref kubun, ref cmdKBN_SEL_N))
                {
                    // 通常データ(地方競馬データ含む)格納要求で、速報で格納されたものの場合、更新しない
                    return ur;
                }
            }
            else
            {
                //通常データで速報データが取得時刻が古い場合、更新しない
                if (!CheckUpdateNeed(ref kubun, ref cmdKBN_SEL_S))
                {
                    // Every mode other than UPDATE_NORML takes this branch, so the freshness check
                    // for UPDATE_QUICK is made against the _S kubun command only, even though
                    // later writes also go to the _N tables.
                    return ur;
                }
            }

            // info is the static JV_J1 field and is replaced for each record that passes the
            // check. Its childInfo1, childInfo2 and parentInfo arrays feed every write below.
            info = new JV_J1();
            info.SetData(config.Encode);         //ByteデータをStructに取り込み

            //---------------------------------
            //通常(Child1.Child2.Parent)
            //---------------------------------
            int i = 0;
            // The bulk path uses the insert commands only as parameter carriers for AddRow and
            // makes no existence check. Each queued row counts as one in ur whatever the tables
            // already hold.
            if (config.UseBulkInsert())
            {
                // With isQuick, every row is queued twice, once into the _N buffer and once into
                // the _S buffer, and counted twice. For example, 3 childInfo1 rows, 2 childInfo2
                // rows and the head give 10 children and 2 parents in UPDATE_QUICK, but 5 children
                // and 1 parent in other modes.
                bool isQuick = (upMode == EnumUpdate.UPDATE_QUICK);
                //Child 01
                if (info.childInfo1 != null)
                {
                    // A null childInfo1 is skipped by the check above, and an empty array runs
                    // zero iterations because i goes from 0 to Length-1.
                    for (i = 0; i <= info.childInfo1.Length - 1; i++)
                    {
                        // Parameters are cleared and _fillIdx reset before each fill, so the
                        // command holds only this element's values when it is handed to AddRow.
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        // SetInfoChild1 binds all fourteen child-1 fields, matching the insert
                        // text the C01 buffers were built from.
                        SetInfoChild1(ref cmdC01_INS_N, ref info.childInfo1[i]);
                        bulkC01_N.AddRow(cmdC01_INS_N);
                        ur.addChild(1);
                        if (isQuick)
                        {
                            // The _S command gets its own clear and fill from the same element
                            // rather than reusing the _N command's parameters.
                            cmdC01_INS_S.Parameters.Clear();
                            _fillIdx = 0;
                            SetInfoChild1(ref cmdC01_INS_S, ref info.childInfo1[i]);
                            bulkC01_S.AddRow(cmdC01_INS_S);
                            ur.addChild(1);
                        }
                    }
                }
                //Child 02
                if (info.childInfo2 != null)
                {
                    // Same pattern for childInfo2, using SetInfoChild2 and the C02 buffers, with
                    // the same null and empty-array handling.
                    for (i = 0; i <= info.childInfo2.Length - 1; i++)
                    {
                        cmdC02_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        SetInfoChild2(ref cmdC02_INS_N, ref info.childInfo2[i]);
                        bulkC02_N.AddRow(cmdC02_INS_N);
                        ur.addChild(1);
                        if (isQuick)
                        {
                            cmdC02_INS_S.Parameters.Clear();
                            _fillIdx = 0;
                            SetInfoChild2(ref cmdC02_INS_S, ref info.childInfo2[i]);
                            bulkC02_S.AddRow(cmdC02_INS_S);
                            ur.addChild(1);
                        }
                    }
                }
                // Parent
                cmdP00_INS_N.Parameters.Clear();
                // The head row is queued after both child lists and once per record, adding one
                // parent count, or two with isQuick.
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N);
                ur.addParent(1);
                if (isQuick)
                {
                    cmdP00_INS_S.Parameters.Clear();
                    _fillIdx = 0;
                    SetInfoParent(ref cmdP00_INS_S, ref info.parentInfo);
                    bulkP00_S.AddRow(cmdP00_INS_S);
                    ur.addParent(1);
                }
                // Returning here keeps the bulk path from also running the per-row existence
                // checks and writes below.
                return ur;
            }

            //Child 01
            if (info.childInfo1 != null)
            {
                // On the non-bulk path, each child-1 element goes through AddChild1, which checks
                // the stored MakeDate and then inserts, updates or skips. Its return value is
                // added to the child count.
                for (i = 0; i <= info.childInfo1.Length - 1; i++)
                {
                    intCnt = AddChild1(ref info.childInfo1[i], upMode);
                    ur.addChild(intCnt);
                }
            }
            //Child 02
            if (info.childInfo2 != null)
            {
                // Child-2 elements follow the same path through AddChild2 after all child-1
                // elements are done.
                for (i = 0; i <= info.childInfo2.Length - 1; i++)
                {
                    intCnt = AddChild2(ref info.childInfo2[i], upMode);
                    ur.addChild(intCnt);
                }
            }

            // The head row is written last, after every child row of the record, and its result is
            // added as the parent count.
            intCnt = AddParent(ref info.parentInfo, upMode);
            ur.addParent(intCnt);

            return ur;
        }

        /// <summary>
        /// データベースに親レコードを追加します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKUWAKU_HEAD構造体（親）</param>
        /// <param name="upMode">UPDATE_MODE</param>
        /// <returns>更新したレコード件数</returns>
        public int AddParent(ref JODDS_TANPUKUWAKU_HEAD info, EnumUpdate upMode)
        {
            // exist is assigned by a fresh check before each read, once per table.
            EnumIsExist exist;
            int intRtn = 0;
            // The _N table is handled for both UPDATE_NORML and UPDATE_QUICK. Any other mode skips
            // both blocks and returns 0.
            if ((upMode == EnumUpdate.UPDATE_NORML) || (upMode == EnumUpdate.UPDATE_QUICK))
            {
                exist = CheckExistParent(ref info, ref cmdP00_SEL_N);
                // NOT_EXIST leads to an insert, and EXIST_OLD (a stored MakeDate lower than the
                // incoming one) leads to an update. EXIST_NEW leaves the row untouched and adds
                // nothing to the count.
                if (exist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    intRtn += 1;
                }
                else if (exist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    intRtn += 1;
                }
            }
            // UPDATE_QUICK repeats the same check and write against the _S table, so the result
            // ranges from 0 to 2. For example, no _N row and an older _S row give an insert plus
            // an update and return 2, while two EXIST_NEW results return 0.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                exist = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (exist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    intRtn += 1;
                }
                else if (exist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    intRtn += 1;
                }
            }

            return intRtn;
        }

        /// <summary>
        /// データベースに子レコードを追加します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKU構造体（子）</param>
        /// <param name="upMode">UPDATE_MODE</param>
        /// <returns>更新したレコード件数</returns>
        public int AddChild1(ref JODDS_TANPUKU info, EnumUpdate upMode)
        {
            EnumIsExist exist = EnumIsExist.NOT_EXIST;
            int intRtn = 0;

            // Mirrors AddParent for a single childInfo1 element, using the C01 commands and the
            // key from SetInfoChildKey1. Modes other than UPDATE_NORML and UPDATE_QUICK return 0.
            if ((upMode == EnumUpdate.UPDATE_NORML) || (upMode == EnumUpdate.UPDATE_QUICK))
            {
                exist = CheckExistChild1(ref info, ref cmdC01_SEL_N);
                if (exist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBChild1(ref info, ref cmdC01_INS_N);
                    intRtn += 1;
                }
                else if (exist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBChild1(ref info, ref cmdC01_UPD_N);
                    intRtn += 1;
                }
            }
            // In UPDATE_QUICK the _S table gets its own existence check, so the same element can
            // be inserted into one table and updated, or skipped, in the other.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                exist = CheckExistChild1(ref info, ref cmdC01_SEL_S);
                if (exist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBChild1(ref info, ref cmdC01_INS_S);
                    intRtn += 1;
                }
                else if (exist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBChild1(ref info, ref cmdC01_UPD_S);
                    intRtn += 1;
                }
            }
            return intRtn;
        }

        /// <summary>
        /// データベースに子レコードを追加します。
        /// </summary>
        /// <param name="info">JODDS_WAKU構造体（子）</param>
        /// <param name="upMode">UPDATE_MODE</param>
        /// <returns>更新したレコード件数</returns>
        public int AddChild2(ref JODDS_WAKU info, EnumUpdate upMode)
        {
            EnumIsExist exist = EnumIsExist.NOT_EXIST;
            int intRtn = 0;

            // Mirrors AddChild1 for a childInfo2 element with the C02 commands. Existence is keyed
            // by SetInfoChildKey2, which ends in Kumi rather than Umaban.
            if ((upMode == EnumUpdate.UPDATE_NORML) || (upMode == EnumUpdate.UPDATE_QUICK))
            {
                exist = CheckExistChild2(ref info, ref cmdC02_SEL_N);
                if (exist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBChild2(ref info, ref cmdC02_INS_N);
                    intRtn += 1;
                }
                else if (exist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBChild2(ref info, ref cmdC02_UPD_N);
                    intRtn += 1;
                }
            }
            // The _S table is checked and written independently of the _N result, giving 0 to 2
            // counted writes per element.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                exist = CheckExistChild2(ref info, ref cmdC02_SEL_S);
                if (exist.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBChild2(ref info, ref cmdC02_INS_S);
                    intRtn += 1;
                }
                else if (exist.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBChild2(ref info, ref cmdC02_UPD_S);
                    intRtn += 1;
                }
            }
            return intRtn;
        }

        //-------------------------------------
        // Internal Method（private).
        //-------------------------------------
        /// <summary>
        /// 取込が必要かチェックします。
        /// </summary>
        /// <param name="info">KUBUN_HEAD_ODDS構造体</param>
        /// <param name="cmd">DbCommand</param>
        /// <returns>取込必要：True、取込不要：False</returns>
        private bool CheckUpdateNeed(ref KUBUN_HEAD_ODDS info, ref System.Data.Common.DbCommand cmd)
        {
            // strTmp ends up holding the second column of the first row returned by the kubun
            // select.
            string strTmp = null;
            bool rtn = false;

            //PARAMETER設定
            cmd.Parameters.Clear();
            // Parameters are cleared and rebuilt on every call, with no prepare. The six values
            // use the same definition indexes as SetInfoParentKey but come from the kubun header,
            // which lets this check run before JV_J1 is parsed.
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[9], ref info.HappyoTime, 8, ref config);

            // The reader is kept in the static dr field and closed before returning on both the
            // row and no-row branches.
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // Column 0 is read and then overwritten; only column 1 decides the result.
                strTmp = dr[0].ToString();  //Future USE
                strTmp = dr[1].ToString();

                // MakeDate is compared with the stored value as strings, which follows numeric
                // order for equal-length digit strings. An incoming "12345679" against a stored
                // "12345678" is greater, so the import goes ahead.
                if (string.Compare(info.MakeDate, strTmp) > 0)
                {
                    rtn = true;
                }
                else if (info.MakeDate == strTmp)
                {
                    // An equal value is a separate branch but gives the same result as an older
                    // incoming value, so re-sending an already stored MakeDate is not imported.
                    rtn = false;
                }
                else
                {
                    rtn = false;
                }

            }
            else
            {
                // No row for these key values means nothing has been stored yet, so the record is
                // taken.
                rtn = true;
            }

            dr.Close();
            return rtn;
        }

        /// <summary>
        /// 存在確認（全データ通貨）
        /// </summary>
        /// <param name="info">親レコード構造体</param>
        /// <param name="cmd">DbCommand</param>
        /// <returns>存在確認</returns>
        private EnumIsExist CheckExistParent(ref JODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
        {
            // Binds the head key fields, runs the select as a scalar and maps the result to
            // NOT_EXIST, EXIST_OLD or EXIST_NEW by comparing MakeDate.
            EnumIsExist exist = EnumIsExist.NOT_EXIST;
            string strTmp = null;

            object obj = null;
            if (config.UsePrepare())
            {
                // On the prepare path the collection is not cleared. An empty collection marks the
                // first use of this command, and Prepare runs only then, after the key values are
                // bound.
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                // Without prepare, the collection is emptied and rebuilt on every call.
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            // ExecuteScalar yields null when the select returns no row and DBNull when the first
            // column is null. Both count as no existing row.
            obj = cmd.ExecuteScalar();
            if (DBNull.Value.Equals(obj) | obj == null)
            {
                exist = EnumIsExist.NOT_EXIST;
            }
            else
            {
                strTmp = Convert.ToString(obj);
                // A stored value lower than the incoming MakeDate gives EXIST_OLD, which callers
                // update. An equal or higher value gives EXIST_NEW, so an equal MakeDate changes
                // nothing.
                if (string.Compare(info.MakeDate, strTmp) > 0)
                {
                    exist = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    exist = EnumIsExist.EXIST_NEW;
                }
            }

            return exist;
        }

        /// <summary>
        /// 存在確認（全データ通貨）
        /// </summary>
        /// <param name="info">子レコード構造体</param>
        /// <param name="cmd">DbCommand</param>
        /// <returns>存在確認</returns>
        private EnumIsExist CheckExistChild1(ref JODDS_TANPUKU info, ref DbCommand cmd)
        {
            // Same mapping as CheckExistParent for a child-1 row, keyed by the head key fields
            // plus Umaban.
            EnumIsExist exist = EnumIsExist.NOT_EXIST;
            string strTmp = null;

            object obj = null;
            if (config.UsePrepare())
            {
                // The first use of each command, detected by an empty collection, is the only call
                // that prepares it.
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildKey1(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey1(ref cmd, ref info);
            }

            obj = cmd.ExecuteScalar();
            // No row and a null first column both mean NOT_EXIST.
            if (DBNull.Value.Equals(obj) | obj == null)
            {
                exist = EnumIsExist.NOT_EXIST;
            }
            else
            {
                strTmp = Convert.ToString(obj);
                // A lower stored MakeDate means EXIST_OLD; an equal or higher one means EXIST_NEW.
                if (string.Compare(info.MakeDate, strTmp) > 0)
                {
                    exist = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    exist = EnumIsExist.EXIST_NEW;
                }
            }

            return exist;
        }

        /// <summary>
        /// 存在確認（全データ通貨）
        /// </summary>
        /// <param name="info">子レコード構造体</param>
        /// <param name="cmd">DbCommand</param>
        /// <returns>存在確認</returns>
        private EnumIsExist CheckExistChild2(ref JODDS_WAKU info, ref DbCommand cmd)
        {
            // Same mapping for a child-2 row, keyed by the head key fields plus Kumi.
            EnumIsExist exist = EnumIsExist.NOT_EXIST;
            string strTmp = null;

            object obj = null;
            if (config.UsePrepare())
            {
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChildKey2(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChildKey2(ref cmd, ref info);
            }

            obj = cmd.ExecuteScalar();
            // No row and a null first column both mean NOT_EXIST.
            if (DBNull.Value.Equals(obj) | obj == null)
            {
                exist = EnumIsExist.NOT_EXIST;
            }
            else
            {
                strTmp = Convert.ToString(obj);
                // A lower stored MakeDate means EXIST_OLD; an equal or higher one means EXIST_NEW.
                if (string.Compare(info.MakeDate, strTmp) > 0)
                {
                    exist = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    exist = EnumIsExist.EXIST_NEW;
                }
            }

            return exist;
        }

        /// <summary>
        /// 親テーブルにデータを格納します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKUWAKU_HEAD構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void InsertDBParent(ref JODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
        {
            // Binds all nineteen head fields under the same rule as the existence checks: prepare
            // once on first use, or clear and refill every time.
            if (config.UsePrepare())
            {
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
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

            //実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // Any affected-row count other than exactly one, including zero, raises ER705.
                throw new ECoreException("JODDS_TANPUKUWAKU_HEADデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 子テーブルにデータを格納します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKU構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void InsertDBChild1(ref JODDS_TANPUKU info, ref DbCommand cmd)
        {
            // Binds all fourteen child-1 fields with the same prepare-once or clear-and-refill
            // rule.
            if (config.UsePrepare())
            {
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild1(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild1(ref cmd, ref info);
            }

            //実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // All three insert methods raise the same ER705 code, told apart only by the
                // message naming the table.
                throw new ECoreException("JODDS_TANPUKUデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 子テーブルにデータを格納します。
        /// </summary>
        /// <param name="info">JODDS_WAKU構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void InsertDBChild2(ref JODDS_WAKU info, ref DbCommand cmd)
        {
            // Binds all eleven child-2 fields with the same prepare-once or clear-and-refill rule.
            if (config.UsePrepare())
            {
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild2(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild2(ref cmd, ref info);
            }

            //実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                // Exactly one inserted row is required; any other count raises ER705.
                throw new ECoreException("JODDS_WAKUデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// 親レコードを削除します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKUWAKU_HEAD構造体（親）</param>
        /// <param name="cmd">DbCommand</param>
        public void DeleteDBParent(ref JODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
        {
            // Binds only the six head key fields, the same set CheckExistParent uses, and requires
            // exactly one deleted row; any other count raises ER706.
            if (config.UsePrepare())
            {
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                //Parameters
                SetInfoParentKey(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                //Parameters
                SetInfoParentKey(ref cmd, ref info);
            }

            //実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                //データの削除に失敗しました
                throw new ECoreException("JODDS_TANPUKUWAKU_HEADデータの削除に失敗しました。", EnumError.ER706);
            }

        }

        /// <summary>
        /// 子テーブルにデータを削除します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKU構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void DeleteDBChild1(ref JODDS_TANPUKU info, ref DbCommand cmd)
        {
            // Binds the child-1 key, the head key fields plus Umaban, and requires exactly one
            // deleted row, or raises ER706.
            if (config.UsePrepare())
            {
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                //Parameters
                SetInfoChildKey1(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                //Parameters
                SetInfoChildKey1(ref cmd, ref info);
            }

            //実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                //データの削除に失敗しました
                throw new ECoreException("JODDS_TANPUKUデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 子テーブルにデータを削除します。
        /// </summary>
        /// <param name="info">JODDS_WAKU構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void DeleteDBChild2(ref JODDS_WAKU info, ref DbCommand cmd)
        {
            // Binds the child-2 key, the head key fields plus Kumi, and requires exactly one
            // deleted row, or raises ER706.
            if (config.UsePrepare())
            {
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                //Parameters
                SetInfoChildKey2(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                //Parameters
                SetInfoChildKey2(ref cmd, ref info);
            }

            //実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                //データの削除に失敗しました
                throw new ECoreException("JODDS_WAKUデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// 親テーブルのデータを更新します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKUWAKU_HEAD構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void UpdateDBParent(ref JODDS_TANPUKUWAKU_HEAD info, ref DbCommand cmd)
        {
            // Parameters
            if (config.UsePrepare())
            {
                // The prepare flag is taken before any binding, and then all head fields are
                // bound, so the updated values and the key values come from the same record.
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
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
            // When the config reports non-named parameters, the six key fields are bound again
            // after the full set. The statement thus receives a trailing copy of the key values in
            // addition to those inside the full set.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            // Exactly one updated row is required; zero or more than one raises ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("JODDS_TANPUKUWAKU_HEADデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 子テーブルのデータを更新します。
        /// </summary>
        /// <param name="info">JODDS_TANPUKU構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void UpdateDBChild1(ref JODDS_TANPUKU info, ref DbCommand cmd)
        {
            // Parameters
            if (config.UsePrepare())
            {
                // Binds all fourteen child-1 fields with the same prepare-once or clear-and-refill
                // rule as the insert path.
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild1(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild1(ref cmd, ref info);
            }
            // With non-named parameters, the seven child-1 key values are appended after the full
            // set.
            if (config.IsNotNameParam())
            {
                SetInfoChildKey1(ref cmd, ref info);
            }

            // Exactly one updated row is required; any other count raises ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("JODDS_TANPUKUデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// 子テーブルのデータを更新します。
        /// </summary>
        /// <param name="info">JODDS_WAKU構造体</param>
        /// <param name="cmd">DbCommand</param>
        public void UpdateDBChild2(ref JODDS_WAKU info, ref DbCommand cmd)
        {
            // Parameters
            if (config.UsePrepare())
            {
                // Binds all eleven child-2 fields with the same prepare-once or clear-and-refill
                // rule as the insert path.
                var isPrepare = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoChild2(ref cmd, ref info);
                //初回のみ
                if (isPrepare)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoChild2(ref cmd, ref info);
            }
            // With non-named parameters, the seven child-2 key values are appended after the full
            // set.
            if (config.IsNotNameParam())
            {
                SetInfoChildKey2(ref cmd, ref info);
            }

            // Exactly one updated row is required; any other count raises ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("JODDS_WAKUデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        ///  親テーブルのDbCommandに、情報をセットします
        /// </summary>
        /// <param name="cmd">DbCommand</param>
        /// <param name="info">JODDS_TANPUKUWAKU_HEAD構造体</param>
        public void SetInfoParent(ref DbCommand cmd, ref JODDS_TANPUKUWAKU_HEAD info)
        {
            // Binds nineteen head parameters in index order 0 to 18. Each call pairs the
            // same-indexed ParamJODDS_TANPUKUWAKU_HEAD definition with one head field and a
            // numeric argument. Single inserts, updates and the bulk head buffers are all filled
            // here, so a change to this order affects each of them.
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[9], ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[10], ref info.TorokuTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[11], ref info.SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[12], ref info.TansyoFlag, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[13], ref info.FukusyoFlag, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[14], ref info.WakurenFlag, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[15], ref info.FukuChakuBaraiKey, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[16], ref info.TotalHyosuTansyo, 11, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[17], ref info.TotalHyosuFukusyo, 11, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[18], ref info.TotalHyosuWakuren, 11, ref config);
        }

        /// <summary>
        ///  親テーブルのDbCommandに、キー情報をセットします
        /// </summary>
        /// <param name="cmd">DbCommand</param>
        /// <param name="info">JODDS_TANPUKUWAKU_HEAD構造体</param>
        public void SetInfoParentKey(ref DbCommand cmd, ref JODDS_TANPUKUWAKU_HEAD info)
        {
            // Binds the key subset: indexes 3 and 5 through 9, skipping MonthDay at index 4.
            // CheckUpdateNeed binds the same indexes, but takes the values from the kubun header
            // instead.
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKUWAKU_HEAD[9], ref info.HappyoTime, 8, ref config);
        }

        /// <summary>
        ///  子テーブルのDbCommandに、情報をセットします
        /// </summary>
        /// <param name="cmd">DbCommand</param>
        /// <param name="info">JODDS_TANPUKU構造体</param>
        public void SetInfoChild1(ref DbCommand cmd, ref JODDS_TANPUKU info)
        {
            // Binds fourteen parameters, 0 to 13. The child has no RecordSpec or DataKubun, so
            // MakeDate sits at index 0 and the key fields shift down by two compared with the
            // head. Both the bulk and single-row child-1 paths use this method.
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[0], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[1], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[2], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[4], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[5], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[6], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[7], ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[8], ref info.Umaban, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[9], ref info.TanOdds, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[10], ref info.TanNinki, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[11], ref info.FukuOddsLow, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[12], ref info.FukuOddsHigh, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[13], ref info.FukuNinki, 2, ref config);
        }

        /// <summary>
        ///  子テーブルのDbCommandに、情報をセットします
        /// </summary>
        /// <param name="cmd">DbCommand</param>
        /// <param name="info">JODDS_WAKU構造体</param>
        public void SetInfoChild2(ref DbCommand cmd, ref JODDS_WAKU info)
        {
            // Binds eleven parameters, 0 to 10, in the same leading layout as child-1, followed by
            // Kumi, Odds and Ninki. Both the bulk and single-row child-2 paths use this method.
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[0], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[1], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[2], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[4], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[5], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[6], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[7], ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[8], ref info.Kumi, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[9], ref info.Odds, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[10], ref info.Ninki, 2, ref config);
        }

        /// <summary>
        ///  子テーブルのDbCommandに、キー情報をセットします
        /// </summary>
        /// <param name="cmd">DbCommand</param>
        /// <param name="info">JODDS_TANPUKU構造体</param>
        public void SetInfoChildKey1(ref DbCommand cmd, ref JODDS_TANPUKU info)
        {
            // The key subset is index 1 and indexes 3 through 8: the head key fields plus Umaban,
            // skipping MakeDate at 0 and MonthDay at 2.
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[1], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[4], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[5], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[6], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[7], ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_TANPUKU[8], ref info.Umaban, 2, ref config);
        }

        /// <summary>
        ///  子テーブルのDbCommandに、キー情報をセットします
        /// </summary>
        /// <param name="cmd">DbCommand</param>
        /// <param name="info">JODDS_WAKU構造体</param>
        public void SetInfoChildKey2(ref DbCommand cmd, ref JODDS_WAKU info)
        {
            // The key subset is index 1 and indexes 3 through 8: the head key fields plus Kumi,
            // skipping MakeDate at 0 and MonthDay at 2.
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[1], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[4], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[5], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[6], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[7], ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamJODDS_WAKU[8], ref info.Kumi, 2, ref config);
        }

        /// <summary>
        /// クローズ
        /// </summary>
        public override void Close()
        {
            // Close does no work of its own and simply runs Dispose.
            this.Dispose();
        }
        /// <summary>
        /// メモリ開放
        /// </summary>
        public override void Dispose()
        {
            //お約束
            if (con != null)
            {
                // Only the shared static references are set to null; the objects themselves are
                // not closed or disposed here. The connection was supplied by the caller, and
                // because the fields are static, clearing them affects every instance.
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
            // The head command group is cleared next, following the connection, config and reader.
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


            // The child-1 command group is cleared the same way as the head group.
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

            // The child-2 command group is cleared the same way.
            if (cmdC02_DEL_N != null)
            {
                cmdC02_DEL_N = null;
            }
            if (cmdC02_DEL_S != null)
            {
                cmdC02_DEL_S = null;
            }
            if (cmdC02_INS_N != null)
            {
                cmdC02_INS_N = null;
            }
            if (cmdC02_INS_S != null)
            {
                cmdC02_INS_S = null;
            }
            if (cmdC02_SEL_N != null)
            {
                cmdC02_SEL_N = null;
            }
            if (cmdC02_SEL_S != null)
            {
                cmdC02_SEL_S = null;
            }

            // The kubun commands are cleared last. Add reads them first, so it must not run after
            // Dispose.
            if (cmdKBN_SEL_N != null)
            {
                cmdKBN_SEL_N = null;
            }
            if (cmdKBN_SEL_S != null)
            {
                cmdKBN_SEL_S = null;
            }
        }
    }
}
