/*
 * Imports one decoded record, a TOKU_RACE parent with an optional array of TOKU children, into the
 * database. The constructor builds sixteen commands on the given connection: select, insert,
 * delete and update for each of the two tables, each in an N and an S form taken from ECoreSql.
 * When bulk insert is enabled it also registers two bulk buffers. Add decodes the input, then
 * either queues the rows in those buffers or writes them one by one. When writing one by one,
 * children go first and the parent last. Each row is checked by key, then inserted if absent or
 * updated if the stored MakeDate is older. All fields are static, so every instance shares one
 * connection, config and set of commands, and the constructor must run before Add.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using ECore.Struct;
using ECore.Code;
using ECore.Util;

namespace ECore.Sql
{
    /// <summary>
    /// 特別登録馬情報（TOKU、TOKU_RACE）のインポートを行うクラスです。
    /// </summary>
    class ECoreImportTK : ECoreImportBase
    {
        #region ■メンバ変数
        /// <summary>
        /// Holds the record decoded by the latest Add call; being static, it is shared by every
        /// instance and replaced on each call.
        /// </summary>
        private static JV_TK info;

        /// <summary>
        /// Connection, config and commands are static, so constructing a second instance rebinds
        /// them for all instances, including any created earlier.
        /// </summary>
        private static System.Data.Common.DbConnection con;
        private static ECoreConfig config;
        private static System.Data.Common.DbDataReader dr;

        /// <summary>
        /// P00 commands target TOKU_RACE and C01 commands target TOKU; the N and S suffixes pick
        /// which ECoreSql statement family each command runs.
        /// </summary>
        private static System.Data.Common.DbCommand cmdP00_SEL_N;
        private static System.Data.Common.DbCommand cmdP00_INS_N;
        private static System.Data.Common.DbCommand cmdP00_DEL_N;
        private static System.Data.Common.DbCommand cmdP00_UPD_N;

        private static System.Data.Common.DbCommand cmdP00_SEL_S;
        private static System.Data.Common.DbCommand cmdP00_INS_S;
        private static System.Data.Common.DbCommand cmdP00_DEL_S;
        private static System.Data.Common.DbCommand cmdP00_UPD_S;
        
        private static System.Data.Common.DbCommand cmdC01_SEL_N;
        private static System.Data.Common.DbCommand cmdC01_INS_N;
        private static System.Data.Common.DbCommand cmdC01_DEL_N;
        private static System.Data.Common.DbCommand cmdC01_UPD_N;

        private static System.Data.Common.DbCommand cmdC01_SEL_S;
        private static System.Data.Common.DbCommand cmdC01_INS_S;
        private static System.Data.Common.DbCommand cmdC01_DEL_S;
        private static System.Data.Common.DbCommand cmdC01_UPD_S;

        /// <summary>
        /// These buffers are created only when config.UseBulkInsert() is true at construction;
        /// otherwise they stay null, and Add checks the same flag before touching them.
        /// </summary>
        private static Ado.ECoreBulkUpsert bulkP00_N;
        private static Ado.ECoreBulkUpsert bulkC01_N;
        #endregion

        #region ■コンストラクタ
        /// <summary>
        /// インポートサービスプロバイダのインスタンスを初期化します。
        /// </summary>
        /// <param name="cn">データベース接続オブジェクト</param>
        /// <param name="eConfig">eコアユーティリティ設定オブジェクト</param>
        public ECoreImportTK(ref System.Data.Common.DbConnection cn, ref ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;

            // Each command is created from the supplied connection and only receives its SQL text
            // here; parameters are added later by the fill helpers on first use.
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

            // The statement text assigned here decides table and column order, which the parameter
            // fill helpers below must match position for position.
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_TOKU_RACE;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_TOKU_RACE;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_TOKU_RACE;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_TOKU_RACE;

            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_TOKU_RACE;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_TOKU_RACE;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_TOKU_RACE;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_TOKU_RACE;

            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_TOKU;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_TOKU;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_TOKU;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_TOKU;

            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_TOKU;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_TOKU;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_TOKU;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_TOKU;

            // The bulk buffers reuse the N insert text, so buffered rows go to the same tables as
            // per-row N inserts. Both buffers are added to the inherited bulkBuffers list, and
            // 1000 is passed to each buffer's constructor.
            if (config.UseBulkInsert())
            {
                bulkP00_N = new Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkC01_N = new Ado.ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
                bulkBuffers.Add(bulkP00_N);
                bulkBuffers.Add(bulkC01_N);
            }

        }

        #endregion

        #region ■通常インポート-Add
        /// <summary>
        /// 情報からＤＢへAddします
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            // record collects how many parent and child rows were written; init resets it before
            // counting starts.
            UPDATE_RECORD record = new UPDATE_RECORD();
            record.init();

            int upResult = 0;

            // データ分解
            info = new JV_TK();
            // SetData fills parentInfo and the childInfo array using config.Encode; childInfo may
            // be null, which the code below treats as a record with no children.
            info.SetData(config.Encode);

            int i = 0;

            // The bulk path runs only for UPDATE_NORML with bulk insert enabled while
            // ECoreStatus.Mode is MODE_SETUP. It skips the existence check and counts every queued
            // row as one, so a record with three children reports child 3 and parent 1 before
            // anything reaches the database.
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                if (info.childInfo != null)
                {
                    for (i = 0; i <= info.childInfo.Length - 1; i++)
                    {
                        // The shared insert command's parameters are cleared for each row, so
                        // AddRow sees only this row's values and none left over from the previous
                        // child.
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;
                        this.SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
                        bulkC01_N.AddRow(cmdC01_INS_N); // コミットはまだ
                        record.addChild(1);
                    }
                }

                // The parent goes through the same clear-and-fill step after its children, keeping
                // the child-then-parent order of the per-row path.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;
                this.SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                bulkP00_N.AddRow(cmdP00_INS_N); // コミットはまだ
                record.addParent(1);
                // Returning here keeps the per-row path below from writing the same record a
                // second time.
                return record;
            }

            // 子データの処理
            if (info.childInfo != null)
            {
                for (i = 0; i <= info.childInfo.Length - 1; i++)
                {
                    // AddChild returns 0, 1 or 2 statements executed for this child, and that
                    // number is added to the child count unchanged.
                    upResult = AddChild(ref info.childInfo[i], upMode);
                    record.addChild(upResult);
                }
            }

            // 親データの処理
            upResult = AddParent(ref info.parentInfo, upMode);
            record.addParent(upResult);

            return record;
        }

        /// <summary>
        /// 情報からＴＯＫＵ＿ＲＡＣＥをＤＢへAddします
        /// </summary>
        public int AddParent(ref TOKU_RACE info, EnumUpdate upMode)
        {
            EnumIsExist ent;
            int retVal = 0;

            // The N tables are written for both UPDATE_NORML and UPDATE_QUICK. A stored row whose
            // MakeDate is equal or later (EXIST_NEW) is left untouched and adds nothing to retVal.
            if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK)
            {
                // データの存在チェック
                ent = CheckExistParent(ref info, ref cmdP00_SEL_N);

                // すでにデータがある場合、日付を確認し、出力データのほうが新しかったら、入れ替える
                if (ent.Equals(EnumIsExist.NOT_EXIST))
                {
                    this.InsertDBParent(ref info, ref cmdP00_INS_N);
                    retVal++;
                }
                else if (ent.Equals(EnumIsExist.EXIST_OLD))
                {
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    retVal++;
                }
            }

            // UPDATE_QUICK also applies the same rule to the S tables, so one call can return 2.
            // For example, a row absent in N and older in S gives one insert plus one update.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                // データの存在チェック
                ent = CheckExistParent(ref info, ref cmdP00_SEL_S);
                
                // すでにデータがある場合、日付を確認し、出力データのほうが新しかったら、入れ替える
                if (ent.Equals(EnumIsExist.NOT_EXIST))
                {
                    this.InsertDBParent(ref info, ref cmdP00_INS_S);
                    retVal++;
                }
                else if (ent.Equals(EnumIsExist.EXIST_OLD))
                {
                    this.UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    retVal++;
                }
               
            }
  
            // The result counts statements executed, from 0 to 2, not distinct rows.
            return retVal;
        }

        /// <summary>
        /// 情報からTOKUをＤＢへAddします
        /// </summary>
        public int AddChild(ref TOKU info, EnumUpdate upMode)
        {
            EnumIsExist ent;
            int retVal = 0;

            // Same flow as AddParent, but it uses the TOKU key, which adds Num to the race key
            // fields.
            if (upMode == EnumUpdate.UPDATE_NORML | upMode == EnumUpdate.UPDATE_QUICK)
            {
                // データの存在チェック
                ent = CheckExistChild(ref info, ref cmdC01_SEL_N);
                
                //特別登録馬情報INSERT
                if (ent.Equals(EnumIsExist.NOT_EXIST))
                {
                    this.InsertDBChild(ref info, ref cmdC01_INS_N);
                    retVal++;
                }
                else if (ent == EnumIsExist.EXIST_OLD)
                {
                    // すでにデータがある場合、日付を確認し、出力データのほうが新しかったら、入れ替える
                    this.UpdateDBChild(ref info, ref cmdC01_UPD_N);
                    retVal++;
                }
                
            }

            // In quick mode the S table is checked separately, so a child can be inserted into one
            // table and updated in the other during the same call.
            if (upMode == EnumUpdate.UPDATE_QUICK )
            {
                // データの存在チェック
                ent = CheckExistChild(ref info, ref cmdC01_SEL_S);

                //特別登録馬情報INSERT
                if (ent.Equals(EnumIsExist.NOT_EXIST))
                {
                    this.InsertDBChild(ref info, ref cmdC01_INS_S);
                    retVal++;
                }
                else if (ent.Equals(EnumIsExist.EXIST_OLD))
                {

                    // すでにデータがある場合、日付を確認し、出力データのほうが新しかったら、入れ替える
                    this.UpdateDBChild(ref info, ref cmdC01_UPD_S);
                    retVal++;
                }
            }

            return retVal;
        }
        #endregion

        #region ■メソッド

        /// <summary>
        /// ＤＢ登録つきTOKU_RACE判定処理
        /// </summary>
        private EnumIsExist CheckExistParent(ref TOKU_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // Starts as NOT_EXIST, but the ExecuteScalar result below always decides the final
            // value.
            EnumIsExist ent = EnumIsExist.NOT_EXIST;
            string dbmdate = null;
            object obj = null;

            // With prepare enabled, the first call finds an empty parameter collection, fills it
            // and prepares the statement once. Later calls keep the collection and only refill it
            // through SetInfoParentKey.
            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoParentKey(ref cmd, ref info);

                if (isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                // Without prepare, the parameters are rebuilt on every call, so no value from the
                // previous record can stay bound.
                cmd.Parameters.Clear();

                _fillIdx = 0;
                this.SetInfoParentKey(ref cmd, ref info);
            }

            // 登録済みデータの作成日を取得する
            obj = cmd.ExecuteScalar();
            // Both a null result (no row for the key) and DBNull (a row whose selected value is
            // empty) count as NOT_EXIST, which sends the caller to insert.
            if (Convert.IsDBNull(obj) | obj == null)
            {
                ent = EnumIsExist.NOT_EXIST;
            }
            else
            {
                dbmdate = Convert.ToString(obj);

                // The decision rests on string order. An incoming "12345679" against a stored
                // "12345678" compares greater and gives EXIST_OLD, which triggers an update. An
                // equal or smaller incoming value gives EXIST_NEW, so the caller writes nothing.
                if (string.Compare(info.MakeDate, dbmdate) > 0)
                {
                    ent = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    ent = EnumIsExist.EXIST_NEW;
                }
                
            }
            return ent;
        }

        /// <summary>
        /// ＤＢ登録つきTOKU判定処理
        /// </summary>
        private EnumIsExist CheckExistChild(ref TOKU info, ref System.Data.Common.DbCommand cmd)
        {
            // Mirrors CheckExistParent with the TOKU key fields, so the same prepare-once rule and
            // string comparison of MakeDate apply.
            EnumIsExist ent = EnumIsExist.NOT_EXIST;
            string dbmdate = null;
            object obj = null;

            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoChildKey(ref cmd, ref info);

                if (isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();

                _fillIdx = 0;
                this.SetInfoChildKey(ref cmd, ref info);
            }

            // 登録済みデータの作成日を取得する
            obj = cmd.ExecuteScalar();
            if (Convert.IsDBNull(obj) | obj == null)
            { ent = EnumIsExist.NOT_EXIST; } 
            else
            {
                dbmdate = Convert.ToString(obj);
                if (string.Compare(info.MakeDate, dbmdate) > 0)
                { ent = EnumIsExist.EXIST_OLD; } 
                else
                { ent = EnumIsExist.EXIST_NEW; }
                
            }
            return ent;
        }

        /// <summary>
        /// ＤＢ登録処理(TOKU_RACE)
        /// </summary>
        public void InsertDBParent(ref TOKU_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // Uses the same prepare-once pattern as the existence checks, but binds every
            // TOKU_RACE field instead of only the key.
            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoParent(ref cmd, ref info);

                if(isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                
                _fillIdx = 0;
                this.SetInfoParent(ref cmd, ref info);
            }
            

            // Queryの実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TOKU_RACEデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// ＤＢ登録処理(TOKU)
        /// </summary>
        public void InsertDBChild(ref TOKU info, ref System.Data.Common.DbCommand cmd)
        {
            // Binds every TOKU field with the same first-call prepare rule; each command object
            // keeps its own parameter collection, so N and S inserts are prepared independently.
            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoChild(ref cmd, ref info);

                if (isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                
                _fillIdx = 0;
                this.SetInfoChild(ref cmd, ref info);
            }


            // Queryの実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TOKUデータのInsertに失敗しました。", EnumError.ER705);
            }
        }

        /// <summary>
        /// ＤＢ削除処理(TOKU_RACE)
        /// </summary>
        public void DeleteDBParent(ref TOKU_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // Delete binds only the key fields, reusing the same key helper as the existence
            // check.
            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoParentKey(ref cmd, ref info);

                if (isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                
                _fillIdx = 0;
                this.SetInfoParentKey(ref cmd, ref info);
            }


            // Queryの実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TOKU_RACEデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// ＤＢ削除処理(TOKU)
        /// </summary>
        public void DeleteDBChild(ref TOKU info, ref System.Data.Common.DbCommand cmd)
        {
            // Child delete binds the TOKU key including Num, so it targets a single child row of a
            // race.
            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoChildKey(ref cmd, ref info);

                if (isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                
                _fillIdx = 0;
                this.SetInfoChildKey(ref cmd, ref info);
            }


            // Queryの実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TOKUデータの削除に失敗しました。", EnumError.ER706);
            }
        }

        /// <summary>
        /// ＤＢ更新処理(TOKU_RACE)
        /// </summary>
        public void UpdateDBParent(ref TOKU_RACE info, ref System.Data.Common.DbCommand cmd)
        {
            // An update first binds all fields in the same order as an insert, including the key
            // fields at their normal positions.
            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoParent(ref cmd, ref info);

                if (isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                
                _fillIdx = 0;
                this.SetInfoParent(ref cmd, ref info);
            }

            // When config.IsNotNameParam() is true, the key fields are appended again after the
            // full set, so they come last by position. With named parameters this step is skipped.
            if (config.IsNotNameParam())
            {
                this.SetInfoParentKey(ref cmd, ref info);
            }
            

            // Queryの実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TOKU_RACEデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// ＤＢ更新処理(TOKU)
        /// </summary>
        public void UpdateDBChild(ref TOKU info, ref System.Data.Common.DbCommand cmd)
        {
            // Same binding sequence as UpdateDBParent, using the TOKU field set and key.
            if (config.UsePrepare())
            {
                bool isFirstTime = (cmd.Parameters.Count == 0);

                _fillIdx = 0;
                this.SetInfoChild(ref cmd, ref info);

                if (isFirstTime)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();
                
                _fillIdx = 0;
                this.SetInfoChild(ref cmd, ref info);
            }

            // For positional parameters, the six child key values follow the seventeen full-field
            // values.
            if (config.IsNotNameParam())
            {
                this.SetInfoChildKey(ref cmd, ref info);
            }
            

            // Queryの実行
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("TOKUデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

        /// <summary>
        /// TOKU_RACEの全項目をコマンドのパラメータに設定する。
        /// </summary>
        public void SetInfoParent(ref System.Data.Common.DbCommand cmd, ref TOKU_RACE info)
        {


            // Binds the thirty-six TOKU_RACE fields as ParamTOKU_RACE entries 0 to 35 in index
            // order. That order must match the statement text, and the number after each field is
            // passed to SetParam with it.
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[9], ref info.YoubiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[10], ref info.TokuNum, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[11], ref info.Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[12], ref info.Fukudai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[13], ref info.Kakko, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[14], ref info.HondaiEng, 120, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[15], ref info.FukudaiEng, 120, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[16], ref info.KakkoEng, 120, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[17], ref info.Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[18], ref info.Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[19], ref info.Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[20], ref info.Kubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[21], ref info.Nkai, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[22], ref info.GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[23], ref info.SyubetuCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[24], ref info.KigoCD, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[25], ref info.JyuryoCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[26], ref info.JyokenCD1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[27], ref info.JyokenCD2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[28], ref info.JyokenCD3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[29], ref info.JyokenCD4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[30], ref info.JyokenCD5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[31], ref info.Kyori, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[32], ref info.TrackCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[33], ref info.CourseKubunCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[34], ref info.HandiDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[35], ref info.TorokuTosu, 3, ref config);
        }

        /// <summary>
        /// TOKU_RACEのキー項目をコマンドのパラメータに設定する。
        /// </summary>
        public void SetInfoParentKey(ref System.Data.Common.DbCommand cmd, ref TOKU_RACE info)
        {


            // The key is ParamTOKU_RACE entries 3, 5, 6, 7 and 8, reusing the same entries and
            // numbers as the full set so key and full binding stay consistent.
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU_RACE[8], ref info.RaceNum, 2, ref config);
        }

        /// <summary>
        /// TOKUの全項目をコマンドのパラメータに設定する。
        /// </summary>
        public void SetInfoChild(ref System.Data.Common.DbCommand cmd, ref TOKU info)
        {


            // Binds the seventeen TOKU fields as ParamTOKU entries 0 to 16; MakeDate comes first,
            // since this field set has no RecordSpec or DataKubun entries.
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[0], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[1], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[2], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[4], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[5], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[6], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[7], ref info.Num, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[8], ref info.KettoNum, 10, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[9], ref info.Bamei, 36, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[10], ref info.UmaKigoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[11], ref info.SexCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[12], ref info.TozaiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[13], ref info.ChokyosiCode, 5, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[14], ref info.ChokyosiRyakusyo, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[15], ref info.Futan, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[16], ref info.Koryu, 1, ref config);
        }

        /// <summary>
        /// TOKUのキー項目をコマンドのパラメータに設定する。
        /// </summary>
        public void SetInfoChildKey(ref System.Data.Common.DbCommand cmd, ref TOKU info)
        {


            // The child key is the parent's race key plus Num (entry 7), so each TOKU row is
            // identified by its race and Num.
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[1], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[3], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[4], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[5], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[6], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamTOKU[7], ref info.Num, 3, ref config);
        }
        #endregion


        #region ■Dispose　メソッド

        /// <summary>
        /// クローズ
        /// </summary>
        public override void Close()
        {
            // Close only delegates to Dispose, so both leave the instance in the same state.
            Dispose();
        }

        /// <summary>
        /// クローズ処理の実行
        /// </summary>
        public override void Dispose()
        {
            // Dispose only drops references and does not close the connection, so the connection's
            // lifetime stays with the caller that passed it in. Because the fields are static,
            // clearing them affects every instance.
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

            // Each command reference is set to null after its null check, so calling Dispose twice
            // does no harm.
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
        #endregion
    }
}
