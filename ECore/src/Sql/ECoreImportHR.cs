/*
 * Writes the HARAI part of a JV_HR record to a database table. It either queues the row in a bulk
 * upserter or checks the row's key and then inserts, updates or skips it. The constructor keeps
 * the connection and config in static fields and builds two command sets, N and S, from ECoreSql
 * texts. Add fills a new JV_HR using config.Encode and passes its parentInfo to AddParent, which
 * calls CheckExistParent and then InsertDBParent or an update method; each of these fills
 * parameters through a SetInfoParent* helper. All of this state is static, so every instance
 * shares one connection, config and command set, and Close and Dispose drop those shared
 * references.
 */
using ECore.Ado;
using ECore.Struct;
using ECore.Util;
using System;
using System.Data.Common;

namespace ECore.Sql
{
    /// <summary>  
    /// Summary description for ECoreImportHR.  
    /// </summary>  
    class ECoreImportHR : ECoreImportBase
    {
        #region local variables

        /// <summary>
        /// Replaced by a new JV_HR on every Add call and filled from the current input using
        /// config.Encode. Only its parentInfo member is passed on to the database steps. Because
        /// the field is static, every instance of the class shares it, and no data carries over
        /// from one Add call to the next.
        /// </summary>
        static JV_HR info; // DBインサートorアップデートする構造体  

        // db-related  
        static DbConnection con; // DB Connection  
        /// <summary>
        /// Settings read throughout the class. UseBulkInsert, UsePrepare, IsDivideSql,
        /// IsNotNameParam and Encode each switch a branch below, so changing any of them changes
        /// which commands run and how their parameters are built.
        /// </summary>
        static ECoreConfig config;

        static DbDataReader dr; // BeginExtract時に作成するデータリーダー  

        // 以下はDBコマンド  
        static DbCommand cmdP00_SEL_N; // 通常モードでの存在チェック  
        /// <summary>
        /// Run by InsertDBParent whenever the N existence check returns NOT_EXIST. Its CommandText
        /// also goes to the bulk upserter, so the bulk path and the row-by-row path write the same
        /// SQL.
        /// </summary>
        static DbCommand cmdP00_INS_N; // 通常モードでデータを挿入する場合 
        static DbCommand cmdP00_DEL_N; // 通常モードでデータを削除する場合   
        static DbCommand cmdP00_UPD_N; // 通常モードで既存データをアップデートする場合   
        /// <summary>
        /// Z1 and Z2 replace cmdP00_UPD_N only when config.IsDivideSql() is true. Z1 is filled from
        /// ParamHARAI[0..99] and Z2 from ParamHARAI[100..198].
        /// </summary>
        static DbCommand cmdP00_UPD_N_Z1; // ZTANポジション以前アップデート  
        static DbCommand cmdP00_UPD_N_Z2; // ZTANポジション以降アップデート  

        /// <summary>
        /// The S commands run only in UPDATE_QUICK mode, after the N commands for the same record.
        /// A single quick-mode Add can therefore write one record through both command sets.
        /// </summary>
        static DbCommand cmdP00_SEL_S; // テーブルセットアップ時の存在チェック  
        static DbCommand cmdP00_INS_S; // テーブルセットアップ時にデータを挿入する場合  
        static DbCommand cmdP00_DEL_S; // テーブルセットアップ時にデータを削除する場合  
        static DbCommand cmdP00_UPD_S; // テーブルセットアップ時に既存データをアップデートする場合  
        static DbCommand cmdP00_UPD_S_Z1; // ZTANポジション以前アップデート
        static DbCommand cmdP00_UPD_S_Z2; // ZTANポジション以降アップデート

        #endregion
        // バルク
        static ECoreBulkUpsert bulkP00_N;

        #region Constructor  

        /// <summary>  
        /// ECoreImportHR クラスのコンストラクタ   
        /// 
        /// このコンストラクタでは以下の「サブ」で始まるメソッドで   
        /// どのような動作をさせるかを決定するSQLを作成している   
        /// 
        /// サブInsert  
        /// サブDelete  
        /// サブUpdate  
        /// サブSelect  
        /// 
        /// グローバル変数としてDB接続文字列とテーブル名を保持しておき、   
        /// それらを使ってコンストラクタ内でSQLを作成しておく
        /// 
        /// 作成されたSQLの一部は、パラメータ使用にも対応する   
        /// SQL固定モードで実行する場合は、パラメータ使用するSQLで   
        /// 構造体の値に数値や文字列をパラメータに代入することによって   
        /// SQLを作成しているが、   
        /// この場合、レコード単位で、数値や文字列をカンマで区切ったり   
        /// シングルクォーテーションでくくったりしなければならない   
        /// さらにはコードページの変換などもあり、CPUパワーを食ってしまう   
        /// 
        /// パラメータ使用のSQLであれば、一連の動作で同じSQLを実行するため   
        /// 初回時のみSQL文字列を構築すればよくなり、   
        /// 最後に型を指定してパラメータに値を代入するだけとなり   
        /// カンマで区切る作業やシングルクォーテーションの有無を考える必要がなくなる   
        /// 速くなることは目に見えている
        /// </summary>  
        public ECoreImportHR(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // Both arguments are stored in static fields, so creating a second instance replaces
            // the connection and config that earlier instances were using. The ref modifiers write
            // nothing back to the caller here.
            config = eConfig;
            con = cn;

            // Twelve commands are created up front on the same connection, six per set: select,
            // insert, delete, update and the two split updates. They are reused for every record.
            // That reuse is what lets the prepare path in the DB methods add parameters and call
            // Prepare only once per command.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            cmdP00_UPD_N_Z1 = con.CreateCommand();
            cmdP00_UPD_N_Z2 = con.CreateCommand();
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();
            cmdP00_UPD_S_Z1 = con.CreateCommand();
            cmdP00_UPD_S_Z2 = con.CreateCommand();

            // The SQL text comes from static ECoreSql members. The SetInfoParent* helpers add
            // parameters in a fixed order, so the placeholders in each text must follow the order
            // of the helper used with that command.
            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_HARAI;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_HARAI;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_HARAI;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_HARAI;
            cmdP00_UPD_N_Z1.CommandText = ECoreSql.UpdateN_HARAI_Z1;
            cmdP00_UPD_N_Z2.CommandText = ECoreSql.UpdateN_HARAI_Z2;
            // The S set mirrors the N set one for one, with each command taking the matching S
            // text.
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_HARAI;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_HARAI;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_HARAI;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_HARAI;
            cmdP00_UPD_S_Z1.CommandText = ECoreSql.UpdateS_HARAI_Z1;
            cmdP00_UPD_S_Z2.CommandText = ECoreSql.UpdateS_HARAI_Z2;
            // Bulk（テーブルが異なれば差し替え）
            if (config.UseBulkInsert())
            {
                // Built only when bulk insert is on at construction time. It receives the
                // connection, the config, the N insert SQL text and 1000, so queued rows use the
                // same statement as the row-by-row insert.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                // Added to the bulkBuffers list inherited from ECoreImportBase. This class does
                // not read that list again, so anything later done with the queued rows happens
                // through that list.
                bulkBuffers.Add(bulkP00_N);
            }
        }

        #endregion
        #region Methods for add

        /// <summary>  
        /// データアクセス先(DB,ファイル)に構造体データを追加   
        /// </summary>  
        /// <param name="upMode">レコードの存在チェックをするか</param>  
        /// <returns>追加した行数</returns>  
        public override UPDATE_RECORD Add(ECore.Code.EnumUpdate upMode)
        {
            // init runs before any count is added, so the returned record starts from its initial
            // state even when AddParent finds nothing to write.
            UPDATE_RECORD updateInfo = new UPDATE_RECORD();
            updateInfo.init();

            int count = 0;

            info = new JV_HR();
            info.SetData(config.Encode); // 構造体にデータを代入   

            // The bulk path is taken only when all three conditions hold: normal update mode, bulk
            // insert on, and the global status in setup mode. Any other combination goes through
            // the per-row existence check in AddParent. For example, UPDATE_QUICK during setup, or
            // UPDATE_NORML outside setup, takes that path.
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML && config.UseBulkInsert()
                && ECoreStatus.Mode == Code.EnumMode.MODE_SETUP)
            {
                // 速度向上のためにバルククラスを使ってインサートする    
                cmdP00_INS_N.Parameters.Clear();
                // The insert command only carries values here. Its parameters were just cleared
                // and are rebuilt from _fillIdx 0 with the full 199-value set, and AddRow then
                // receives the filled command instead of it being executed. Because of the clear,
                // a later InsertDBParent with UsePrepare sees Parameters.Count as 0 and calls
                // Prepare again.
                _fillIdx = 0;
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
                // No existence check and no MakeDate comparison happen on this path. Every record
                // is handed to the bulk upserter as it is, whether or not its key is already in
                // the table.
                bulkP00_N.AddRow(cmdP00_INS_N);
                // The count is fixed at 1 because the row is only queued here. Whether it reaches
                // the table depends on the bulk upserter, not on anything in this method.
                updateInfo.addParent(1);
                return updateInfo;
            }

            // Outside the bulk path the count comes from AddParent, which returns 0, 1 or 2
            // depending on the mode and on what the existence checks find.
            count = AddParent(ref info.parentInfo, upMode); // 親テーブルに追加 (パラメータ準備)   
            updateInfo.addParent(count);
            return updateInfo;
        }

        /// <summary>  
        /// 子テーブルを除く親テーブルに構造体データを追加   
        /// </summary>  
        /// <param name="info"> 追加する構造体 </param>  
        /// <param name="upMode"> 存在チェック行うかどうか </param>  
        /// <returns>追加した行数</returns>  
        public int AddParent(ref HARAI info, ECore.Code.EnumUpdate upMode)
        {
            ECore.Code.EnumIsExist isExist;
            // count goes up once for each command set that writes, so its range is 0 to 2. For
            // example, UPDATE_QUICK with the key missing under both selects inserts twice and
            // returns 2, while EXIST_NEW from both checks leaves it at 0. Any upMode other than
            // UPDATE_NORML or UPDATE_QUICK skips both blocks and returns 0.
            int count = 0;

            // 通常モードまたはクイックモードならば  
            if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML | 
                upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                // 存在チェック  
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_N);
                // CheckExistParent returns NOT_EXIST both for a missing row and for a NULL value
                // from the select, so either case leads to an insert here.
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST)) // 存在しないとき          
                {
                    // インサート  
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    // InsertDBParent throws unless exactly one row was affected. Reaching this
                    // increment therefore means one row was written through the N insert.
                    count++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD)) // 存在するが、テーブル内データのほうが古いとき              
                {
                    // 設定ファイルでZTANデータを分ける設定ならば   
                    if (config.IsDivideSql())
                    {
                        // Z2（後方のZTANデータ）をアップデート  
                        UpdateDBParentZ2(ref info, ref cmdP00_UPD_N_Z2);
                        // Z1（前方のZTANデータ）をアップデート  
                        UpdateDBParentZ1(ref info, ref cmdP00_UPD_N_Z1);
                    }
                    else
                    {
                        // すべてアップデート  
                        UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    }
                    // With IsDivideSql, two statements run for one record, Z2 first and then Z1,
                    // but the record still counts once. Each update throws unless exactly one row
                    // changes, so an exception from Z1 comes after the Z2 statement has already
                    // executed.
                    count++;
                }
                else
                { // 存在するが、テーブル内データのほうが新しいとき              
                  // 何もしない           
                }
            }

            // クイックモードならば  
            if (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
            {
                // 存在チェック  
                isExist = CheckExistParent(ref info, ref cmdP00_SEL_S);
                // The quick-mode check runs again against cmdP00_SEL_S and gets its own result;
                // the N outcome above is not reused. The S target can therefore be inserted even
                // when the N target was only updated or skipped.
                if (isExist.Equals(ECore.Code.EnumIsExist.NOT_EXIST)) // 存在しないとき         
                {
                    // インサート  
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    count++;
                }
                else if (isExist.Equals(ECore.Code.EnumIsExist.EXIST_OLD)) // 存在するが、テーブル内データのほうが古いとき             
                {
                    // 設定ファイルでZTANデータを分ける設定ならば   
                    if (config.IsDivideSql())
                    {
                        // Z2（後方のZTANデータ）をアップデート  
                        UpdateDBParentZ2(ref info, ref cmdP00_UPD_S_Z2);
                        // Z1（前方のZTANデータ）をアップデート  
                        UpdateDBParentZ1(ref info, ref cmdP00_UPD_S_Z1);
                    }
                    else
                    {
                        // すべてアップデート  
                        UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    }
                    // The split rule is the same as in the N block: Z2 before Z1 when IsDivideSql
                    // is true, and one full update otherwise. Either way the record counts once.
                    count++;
                }
                else
                { // 存在するが、テーブル内データのほうが新しいとき               
                  // 何もしない           
                }
            }
            // The returned number counts how many command sets wrote the record, not rows
            // examined. Add passes it to addParent unchanged.
            return count;
        }

        // DBに対してのレコード存在を調べる 

        /// <summary>  
        /// 親テーブルにデータが存在するかチェックする。存在チェックのみでデータは無変更   
        /// </summary>  
        /// <param name="info">チェックする構造体</param>  
        /// <returns>レコード存在を表す column</returns>  
        private ECore.Code.EnumIsExist CheckExistParent(ref HARAI info, ref DbCommand cmd)
        {
            // 戻り値に存在しない旨をセットしておく  
            ECore.Code.EnumIsExist eRet = ECore.Code.EnumIsExist.NOT_EXIST;
            // Only the first column of the first row of the select is read. That value is treated
            // as the stored MakeDate for the key.
            string sDate = null;
            object res = null;

            // Prepareをする設定ならば  
            if (config.UsePrepare())
            {
                // In prepare mode, a command with no parameters yet is treated as unused: the five
                // key parameters are added and Prepare runs once. On later calls the count is
                // non-zero, so the same command is filled again without preparing.
                bool isFirst = (cmd.Parameters.Count == 0);
                // _fillIdx, inherited from the base class, is reset to 0 before each parameter
                // sequence in every DB method here. A fill therefore never continues from where
                // the previous record's fill stopped.
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info); // パラメータをセット（キーのみ)  
                if (isFirst)
                {
                    cmd.Prepare();  // OraCommand を　Prepare  
                }
            }
            else
            {
                // DBInsert を実行し行数受け取る  
                cmd.Parameters.Clear();
                // Without prepare, the parameter list is emptied and rebuilt for every record. The
                // select then holds only the five key values each time it runs.
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info); // パラメータをセット（キーのみ)              
            }

            // 該当するキーをSELECTして行数の分オブジェクトを返す   
            res = cmd.ExecuteScalar();

            // 該当するキーが無ければ          
            if (System.DBNull.Value.Equals(res) | res == null)
            {
                // ExecuteScalar gives null when the select returns no row, and DBNull.Value when
                // the first column holds NULL. Both conditions are evaluated and both count as no
                // existing record.
                eRet = ECore.Code.EnumIsExist.NOT_EXIST;
            }
            else
            {
                // 取り出したがMakeDateカラムの日付を文字列に変換   
                sDate = Convert.ToString(res); // 変換できなければ例外   

                // 取り出したMakeDateカラムの日付を比較  

                if (String.Compare(info.MakeDate, sDate) > 0)
                {
                    // 追加しようとしているデータ.MakeDate の方が大きければ（新しければ）          
                    eRet = ECore.Code.EnumIsExist.EXIST_OLD;
                }
                else
                {
                    // 追加しようとしているデータ.MakeDate の方が小さければ（古ければ）          
                    eRet = ECore.Code.EnumIsExist.EXIST_NEW;
                }
            }
            // The choice comes from a culture-aware String.Compare of the two strings, not from
            // parsing dates. With incoming 00000002 and stored 00000001 the result is positive, so
            // the method returns EXIST_OLD and an update follows. An equal value gives 0 and
            // EXIST_NEW, so resending the same MakeDate writes nothing.
            return eRet;
        }

        // 親テーブルへInsert  

        /// <summary>  
        /// 与えられた構造体データを親テーブルにインサート   
        /// </summary>  
        /// <param name="info"> インサートする構造体</param>  
        public void InsertDBParent(ref HARAI info, ref DbCommand cmd)
        {
            // Prepareをする設定ならば  
            if (config.UsePrepare())
            {
                // Follows the same prepare-once pattern as CheckExistParent, but fills the full
                // 199-value set from SetInfoParent instead of the key set.
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info); // パラメータをセット  
                if (isFirst)
                {
                    cmd.Prepare();  // OraCommand を　Prepare  
                }
            }
            else
            {
                // DBInsert を実行し行数受け取る  
                cmd.Parameters.Clear();
                // Clearing first matters because SetInfoParent adds values; without it, the second
                // record would run with the first record's parameters still in front.
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info); // パラメータをセット                   
            }

            // Any affected count other than one, including 0, raises ECoreException with ER705.
            // Errors thrown by ExecuteNonQuery itself pass through without being caught here. A
            // normal return from this method therefore means exactly one row was inserted.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HARAIデータのInsertに失敗しました。", Code.EnumError.ER705);
            }
        }

        /// <summary>  
        /// 親テーブルのデータをキー指定で削除   
        /// </summary>  
        /// <param name="info">キー設定された削除用構造体</param>  
        public void DeleteDBParent(ref HARAI info, ref DbCommand cmd)
        {
            // Prepareをする設定ならば  
            if (config.UsePrepare())
            {
                // Delete uses only the key parameters: Year, JyoCD, Kaiji, Nichiji and RaceNum, in
                // that order, from SetInfoParentKey.
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info); // パラメータをセット（キーのみ)  
                if (isFirst)
                {
                    cmd.Prepare();  // OraCommand を　Prepare  
                }
            }
            else
            {
                // DBInsert を実行し行数受け取る  
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info); // パラメータをセット（キーのみ)              
            }

            // Deleting zero rows, for example when the key is absent, is an error here (ER706),
            // and so is deleting more than one row.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HARAIデータの削除に失敗しました。", Code.EnumError.ER706);
            }
        }

        /// <summary>  
        /// 構造体データで親テーブルを指定キー更新   
        /// </summary>  
        /// <param name="info">  
        /// 更新する構造体
        /// </param>  
        public void UpdateDBParent(ref HARAI info, ref DbCommand cmd)
        {
            // Prepareをする設定ならば  
            if (config.UsePrepare())
            {
                // All 199 values are filled, including the key fields, which also appear inside
                // that set at indices 3 and 5 to 8.
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info); // パラメータをセット  
                if (isFirst)
                {
                    cmd.Prepare();  // OraCommand を　Prepare  
                }
            }
            else
            {
                // DBInsert を実行し行数受け取る  
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info); // パラメータをセット                   
            }

            // WHERE句部分には無名パラメータを使用しない場合、キーのみ作りなおして再び追加    
            if (config.IsNotNameParam())
            {
                // When IsNotNameParam is true, the five key values are appended after the data
                // values without resetting _fillIdx. On the non-prepare path the command then
                // holds 199 + 5 = 204 parameters, otherwise 199. The SQL text must expect
                // whichever count applies.
                SetInfoParentKey(ref cmd, ref info); // パラメータをセット（キーのみ)  
            }

            // ER714 is raised for any affected count other than one. Z1 and Z2 use the same code,
            // so the code alone does not tell which update statement failed.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HARAIデータのUpdateに失敗しました。", Code.EnumError.ER714);
            }
        }

        /// <summary>  
        /// 構造体データで親テーブルを指定キー更新   
        /// Z1（前方ZTANデータ)分だけ   
        /// </summary>  
        /// <param name="info">  
        /// 更新する構造体  
        /// </param>  
        public void UpdateDBParentZ1(ref HARAI info, ref DbCommand cmd)
        {
            // Prepareをする設定ならば  
            if (config.UsePrepare())
            {
                // Only ParamHARAI[0..99] are filled, the first hundred values ending at
                // PayFukusyoNinki3. The commands paired with this method must take exactly that
                // slice.
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentZ1(ref cmd, ref info); // パラメータをセット  
                if (isFirst)
                {
                    cmd.Prepare();  // OraCommand を　Prepare  
                }
            }
            else
            {
                // DBInsert を実行し行数受け取る  
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentZ1(ref cmd, ref info); // パラメータをセット                   
            }

            // WHERE句部分には無名パラメータを使用しない場合、キーのみ作りなおして再び追加  
            if (config.IsNotNameParam())
            {
                // On the non-prepare path with IsNotNameParam, this brings the command to 100 + 5
                // = 105 parameters, with the key tail after the Z1 slice.
                SetInfoParentKey(ref cmd, ref info); // パラメータをセット（キーのみ)  
            }

            // AddParent calls Z2 before Z1. An exception raised here therefore comes after the Z2
            // statement for the same record has already executed.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HARAIデータのUpdateに失敗しました。", Code.EnumError.ER714);
            }
        }

        /// <summary>  
        /// 構造体データで親テーブルを指定キー更新   
        /// Z2（後方ZTANデータ)分だけ   
        /// </summary>  
        /// <param name="info">  
        /// 更新する構造体  
        /// </param>  
        public void UpdateDBParentZ2(ref HARAI info, ref DbCommand cmd)
        {
            // Prepareをする設定ならば  
            if (config.UsePrepare())
            {
                // Fills ParamHARAI[100..198], 99 values starting at PayFukusyoUmaban4. The Z1 and
                // Z2 ranges together cover exactly the 199 indices used by SetInfoParent, with no
                // overlap.
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentZ2(ref cmd, ref info); // パラメータをセット  
                if (isFirst)
                {
                    cmd.Prepare();  // OraCommand を　Prepare  
                }
            }
            else
            {
                // DBInsert を実行し行数受け取る  
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentZ2(ref cmd, ref info); // パラメータをセット                   
            }

            // WHERE句部分には無名パラメータを使用しない場合、キーのみ作りなおして再び追加  
            if (config.IsNotNameParam())
            {
                // The Z2 slice contains none of the five key fields. With IsNotNameParam, the
                // appended tail is therefore the only key data on the command, giving 99 + 5 = 104
                // parameters on the non-prepare path.
                SetInfoParentKey(ref cmd, ref info); // パラメータをセット（キーのみ)  
            }

            // Same rule as the other updates: any affected count other than one raises ER714.
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECoreException("HARAIデータのUpdateに失敗しました。", Code.EnumError.ER714);
            }
        }

        /// <summary>  
        /// コマンドの無名パラメータに構造体データをセット     
        /// 前方ZTANデータ分も含める。親テーブルインサート・アップデート用   
        /// </summary>  
        /// <param name="cmd"></param>  
        /// <param name="info">DBに記録する構造体</param>  
        public void SetInfoParent(ref DbCommand cmd, ref HARAI info)
        {
            // Adds 199 values in index order, ParamHARAI[0] to ParamHARAI[198], each paired with a
            // field of info and an integer that differs by field. The order must stay as it is,
            // because the insert, full-update and bulk paths all use this one sequence.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[1], ref info.DataKubun, 1, ref config);
            // MakeDate goes in at index 2. It is the same field CheckExistParent compares with the
            // stored value to choose between update and skip.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[2], ref info.MakeDate, 8, ref config);
            // Year at index 3 and JyoCD, Kaiji, Nichiji and RaceNum at 5 to 8 are the indices
            // SetInfoParentKey uses. The data set and the key set therefore share those ParamHARAI
            // entries; MonthDay at index 4 is in the data set only.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[9], ref info.TorokuTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[10], ref info.SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[11], ref info.FuseirituFlag1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[12], ref info.FuseirituFlag2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[13], ref info.FuseirituFlag3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[14], ref info.FuseirituFlag4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[15], ref info.FuseirituFlag5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[16], ref info.FuseirituFlag6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[17], ref info.FuseirituFlag7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[18], ref info.FuseirituFlag8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[19], ref info.FuseirituFlag9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[20], ref info.TokubaraiFlag1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[21], ref info.TokubaraiFlag2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[22], ref info.TokubaraiFlag3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[23], ref info.TokubaraiFlag4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[24], ref info.TokubaraiFlag5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[25], ref info.TokubaraiFlag6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[26], ref info.TokubaraiFlag7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[27], ref info.TokubaraiFlag8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[28], ref info.TokubaraiFlag9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[29], ref info.HenkanFlag1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[30], ref info.HenkanFlag2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[31], ref info.HenkanFlag3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[32], ref info.HenkanFlag4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[33], ref info.HenkanFlag5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[34], ref info.HenkanFlag6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[35], ref info.HenkanFlag7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[36], ref info.HenkanFlag8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[37], ref info.HenkanFlag9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[38], ref info.HenkanUma1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[39], ref info.HenkanUma2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[40], ref info.HenkanUma3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[41], ref info.HenkanUma4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[42], ref info.HenkanUma5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[43], ref info.HenkanUma6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[44], ref info.HenkanUma7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[45], ref info.HenkanUma8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[46], ref info.HenkanUma9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[47], ref info.HenkanUma10, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[48], ref info.HenkanUma11, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[49], ref info.HenkanUma12, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[50], ref info.HenkanUma13, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[51], ref info.HenkanUma14, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[52], ref info.HenkanUma15, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[53], ref info.HenkanUma16, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[54], ref info.HenkanUma17, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[55], ref info.HenkanUma18, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[56], ref info.HenkanUma19, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[57], ref info.HenkanUma20, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[58], ref info.HenkanUma21, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[59], ref info.HenkanUma22, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[60], ref info.HenkanUma23, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[61], ref info.HenkanUma24, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[62], ref info.HenkanUma25, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[63], ref info.HenkanUma26, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[64], ref info.HenkanUma27, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[65], ref info.HenkanUma28, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[66], ref info.HenkanWaku1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[67], ref info.HenkanWaku2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[68], ref info.HenkanWaku3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[69], ref info.HenkanWaku4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[70], ref info.HenkanWaku5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[71], ref info.HenkanWaku6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[72], ref info.HenkanWaku7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[73], ref info.HenkanWaku8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[74], ref info.HenkanDoWaku1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[75], ref info.HenkanDoWaku2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[76], ref info.HenkanDoWaku3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[77], ref info.HenkanDoWaku4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[78], ref info.HenkanDoWaku5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[79], ref info.HenkanDoWaku6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[80], ref info.HenkanDoWaku7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[81], ref info.HenkanDoWaku8, 1, ref config);
            // From index 82 to 198 the values come as 39 triples: a horse or combination member, a
            // Pay member and a Ninki member. The integer passed with every Pay member is 9.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[82], ref info.PayTansyoUmaban1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[83], ref info.PayTansyoPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[84], ref info.PayTansyoNinki1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[85], ref info.PayTansyoUmaban2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[86], ref info.PayTansyoPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[87], ref info.PayTansyoNinki2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[88], ref info.PayTansyoUmaban3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[89], ref info.PayTansyoPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[90], ref info.PayTansyoNinki3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[91], ref info.PayFukusyoUmaban1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[92], ref info.PayFukusyoPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[93], ref info.PayFukusyoNinki1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[94], ref info.PayFukusyoUmaban2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[95], ref info.PayFukusyoPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[96], ref info.PayFukusyoNinki2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[97], ref info.PayFukusyoUmaban3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[98], ref info.PayFukusyoPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[99], ref info.PayFukusyoNinki3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[100], ref info.PayFukusyoUmaban4, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[101], ref info.PayFukusyoPay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[102], ref info.PayFukusyoNinki4, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[103], ref info.PayFukusyoUmaban5, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[104], ref info.PayFukusyoPay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[105], ref info.PayFukusyoNinki5, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[106], ref info.PayWakurenKumi1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[107], ref info.PayWakurenPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[108], ref info.PayWakurenNinki1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[109], ref info.PayWakurenKumi2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[110], ref info.PayWakurenPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[111], ref info.PayWakurenNinki2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[112], ref info.PayWakurenKumi3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[113], ref info.PayWakurenPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[114], ref info.PayWakurenNinki3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[115], ref info.PayUmarenKumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[116], ref info.PayUmarenPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[117], ref info.PayUmarenNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[118], ref info.PayUmarenKumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[119], ref info.PayUmarenPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[120], ref info.PayUmarenNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[121], ref info.PayUmarenKumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[122], ref info.PayUmarenPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[123], ref info.PayUmarenNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[124], ref info.PayWideKumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[125], ref info.PayWidePay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[126], ref info.PayWideNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[127], ref info.PayWideKumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[128], ref info.PayWidePay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[129], ref info.PayWideNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[130], ref info.PayWideKumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[131], ref info.PayWidePay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[132], ref info.PayWideNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[133], ref info.PayWideKumi4, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[134], ref info.PayWidePay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[135], ref info.PayWideNinki4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[136], ref info.PayWideKumi5, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[137], ref info.PayWidePay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[138], ref info.PayWideNinki5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[139], ref info.PayWideKumi6, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[140], ref info.PayWidePay6, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[141], ref info.PayWideNinki6, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[142], ref info.PayWideKumi7, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[143], ref info.PayWidePay7, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[144], ref info.PayWideNinki7, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[145], ref info.PayReserved1Kumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[146], ref info.PayReserved1Pay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[147], ref info.PayReserved1Ninki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[148], ref info.PayReserved1Kumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[149], ref info.PayReserved1Pay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[150], ref info.PayReserved1Ninki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[151], ref info.PayReserved1Kumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[152], ref info.PayReserved1Pay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[153], ref info.PayReserved1Ninki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[154], ref info.PayUmatanKumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[155], ref info.PayUmatanPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[156], ref info.PayUmatanNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[157], ref info.PayUmatanKumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[158], ref info.PayUmatanPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[159], ref info.PayUmatanNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[160], ref info.PayUmatanKumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[161], ref info.PayUmatanPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[162], ref info.PayUmatanNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[163], ref info.PayUmatanKumi4, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[164], ref info.PayUmatanPay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[165], ref info.PayUmatanNinki4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[166], ref info.PayUmatanKumi5, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[167], ref info.PayUmatanPay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[168], ref info.PayUmatanNinki5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[169], ref info.PayUmatanKumi6, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[170], ref info.PayUmatanPay6, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[171], ref info.PayUmatanNinki6, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[172], ref info.PaySanrenpukuKumi1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[173], ref info.PaySanrenpukuPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[174], ref info.PaySanrenpukuNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[175], ref info.PaySanrenpukuKumi2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[176], ref info.PaySanrenpukuPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[177], ref info.PaySanrenpukuNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[178], ref info.PaySanrenpukuKumi3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[179], ref info.PaySanrenpukuPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[180], ref info.PaySanrenpukuNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[181], ref info.PaySanrentanKumi1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[182], ref info.PaySanrentanPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[183], ref info.PaySanrentanNinki1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[184], ref info.PaySanrentanKumi2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[185], ref info.PaySanrentanPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[186], ref info.PaySanrentanNinki2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[187], ref info.PaySanrentanKumi3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[188], ref info.PaySanrentanPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[189], ref info.PaySanrentanNinki3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[190], ref info.PaySanrentanKumi4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[191], ref info.PaySanrentanPay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[192], ref info.PaySanrentanNinki4, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[193], ref info.PaySanrentanKumi5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[194], ref info.PaySanrentanPay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[195], ref info.PaySanrentanNinki5, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[196], ref info.PaySanrentanKumi6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[197], ref info.PaySanrentanPay6, 9, ref config);
            // The last index is 198. Adding or removing a field means changing this list,
            // SetInfoParentZ1 or SetInfoParentZ2, and the matching SQL texts together.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[198], ref info.PaySanrentanNinki6, 4, ref config);
        }

        /// <summary>  
        /// コマンドの無名パラメータに構造体データをセット     
        /// 前方ZTANデータ分、親テーブルインサート・アップデート用   
        /// </summary>  
        /// <param name="cmd"></param>  
        /// <param name="info">DBに記録する構造体</param>  
        public void SetInfoParentZ1(ref DbCommand cmd, ref HARAI info)
        {
            // Identical to the first 100 calls of SetInfoParent, index 0 through 99. It includes
            // MakeDate and all five key fields.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[9], ref info.TorokuTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[10], ref info.SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[11], ref info.FuseirituFlag1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[12], ref info.FuseirituFlag2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[13], ref info.FuseirituFlag3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[14], ref info.FuseirituFlag4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[15], ref info.FuseirituFlag5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[16], ref info.FuseirituFlag6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[17], ref info.FuseirituFlag7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[18], ref info.FuseirituFlag8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[19], ref info.FuseirituFlag9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[20], ref info.TokubaraiFlag1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[21], ref info.TokubaraiFlag2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[22], ref info.TokubaraiFlag3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[23], ref info.TokubaraiFlag4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[24], ref info.TokubaraiFlag5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[25], ref info.TokubaraiFlag6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[26], ref info.TokubaraiFlag7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[27], ref info.TokubaraiFlag8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[28], ref info.TokubaraiFlag9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[29], ref info.HenkanFlag1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[30], ref info.HenkanFlag2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[31], ref info.HenkanFlag3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[32], ref info.HenkanFlag4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[33], ref info.HenkanFlag5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[34], ref info.HenkanFlag6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[35], ref info.HenkanFlag7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[36], ref info.HenkanFlag8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[37], ref info.HenkanFlag9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[38], ref info.HenkanUma1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[39], ref info.HenkanUma2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[40], ref info.HenkanUma3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[41], ref info.HenkanUma4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[42], ref info.HenkanUma5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[43], ref info.HenkanUma6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[44], ref info.HenkanUma7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[45], ref info.HenkanUma8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[46], ref info.HenkanUma9, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[47], ref info.HenkanUma10, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[48], ref info.HenkanUma11, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[49], ref info.HenkanUma12, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[50], ref info.HenkanUma13, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[51], ref info.HenkanUma14, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[52], ref info.HenkanUma15, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[53], ref info.HenkanUma16, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[54], ref info.HenkanUma17, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[55], ref info.HenkanUma18, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[56], ref info.HenkanUma19, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[57], ref info.HenkanUma20, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[58], ref info.HenkanUma21, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[59], ref info.HenkanUma22, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[60], ref info.HenkanUma23, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[61], ref info.HenkanUma24, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[62], ref info.HenkanUma25, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[63], ref info.HenkanUma26, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[64], ref info.HenkanUma27, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[65], ref info.HenkanUma28, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[66], ref info.HenkanWaku1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[67], ref info.HenkanWaku2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[68], ref info.HenkanWaku3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[69], ref info.HenkanWaku4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[70], ref info.HenkanWaku5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[71], ref info.HenkanWaku6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[72], ref info.HenkanWaku7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[73], ref info.HenkanWaku8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[74], ref info.HenkanDoWaku1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[75], ref info.HenkanDoWaku2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[76], ref info.HenkanDoWaku3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[77], ref info.HenkanDoWaku4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[78], ref info.HenkanDoWaku5, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[79], ref info.HenkanDoWaku6, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[80], ref info.HenkanDoWaku7, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[81], ref info.HenkanDoWaku8, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[82], ref info.PayTansyoUmaban1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[83], ref info.PayTansyoPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[84], ref info.PayTansyoNinki1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[85], ref info.PayTansyoUmaban2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[86], ref info.PayTansyoPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[87], ref info.PayTansyoNinki2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[88], ref info.PayTansyoUmaban3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[89], ref info.PayTansyoPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[90], ref info.PayTansyoNinki3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[91], ref info.PayFukusyoUmaban1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[92], ref info.PayFukusyoPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[93], ref info.PayFukusyoNinki1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[94], ref info.PayFukusyoUmaban2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[95], ref info.PayFukusyoPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[96], ref info.PayFukusyoNinki2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[97], ref info.PayFukusyoUmaban3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[98], ref info.PayFukusyoPay3, 9, ref config);
            // Stops after PayFukusyoNinki3. PayFukusyoUmaban4 onward belongs to SetInfoParentZ2,
            // so the five Fukusyo entries are split between the two halves at the fourth entry.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[99], ref info.PayFukusyoNinki3, 2, ref config);
        }

        /// <summary>  
        /// コマンドの無名パラメータに構造体データをセット     
        /// 後方ZTANデータ分、親テーブルインサート・アップデート用   
        /// </summary>  
        /// <param name="cmd"></param>  
        /// <param name="info">DBに記録する構造体</param>  
        public void SetInfoParentZ2(ref DbCommand cmd, ref HARAI info)
        {
            // Continues exactly where SetInfoParentZ1 stops, with the same index and integer pairs
            // that SetInfoParent uses for these fields.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[100], ref info.PayFukusyoUmaban4, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[101], ref info.PayFukusyoPay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[102], ref info.PayFukusyoNinki4, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[103], ref info.PayFukusyoUmaban5, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[104], ref info.PayFukusyoPay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[105], ref info.PayFukusyoNinki5, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[106], ref info.PayWakurenKumi1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[107], ref info.PayWakurenPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[108], ref info.PayWakurenNinki1, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[109], ref info.PayWakurenKumi2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[110], ref info.PayWakurenPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[111], ref info.PayWakurenNinki2, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[112], ref info.PayWakurenKumi3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[113], ref info.PayWakurenPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[114], ref info.PayWakurenNinki3, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[115], ref info.PayUmarenKumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[116], ref info.PayUmarenPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[117], ref info.PayUmarenNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[118], ref info.PayUmarenKumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[119], ref info.PayUmarenPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[120], ref info.PayUmarenNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[121], ref info.PayUmarenKumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[122], ref info.PayUmarenPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[123], ref info.PayUmarenNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[124], ref info.PayWideKumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[125], ref info.PayWidePay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[126], ref info.PayWideNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[127], ref info.PayWideKumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[128], ref info.PayWidePay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[129], ref info.PayWideNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[130], ref info.PayWideKumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[131], ref info.PayWidePay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[132], ref info.PayWideNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[133], ref info.PayWideKumi4, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[134], ref info.PayWidePay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[135], ref info.PayWideNinki4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[136], ref info.PayWideKumi5, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[137], ref info.PayWidePay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[138], ref info.PayWideNinki5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[139], ref info.PayWideKumi6, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[140], ref info.PayWidePay6, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[141], ref info.PayWideNinki6, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[142], ref info.PayWideKumi7, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[143], ref info.PayWidePay7, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[144], ref info.PayWideNinki7, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[145], ref info.PayReserved1Kumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[146], ref info.PayReserved1Pay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[147], ref info.PayReserved1Ninki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[148], ref info.PayReserved1Kumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[149], ref info.PayReserved1Pay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[150], ref info.PayReserved1Ninki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[151], ref info.PayReserved1Kumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[152], ref info.PayReserved1Pay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[153], ref info.PayReserved1Ninki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[154], ref info.PayUmatanKumi1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[155], ref info.PayUmatanPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[156], ref info.PayUmatanNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[157], ref info.PayUmatanKumi2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[158], ref info.PayUmatanPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[159], ref info.PayUmatanNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[160], ref info.PayUmatanKumi3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[161], ref info.PayUmatanPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[162], ref info.PayUmatanNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[163], ref info.PayUmatanKumi4, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[164], ref info.PayUmatanPay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[165], ref info.PayUmatanNinki4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[166], ref info.PayUmatanKumi5, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[167], ref info.PayUmatanPay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[168], ref info.PayUmatanNinki5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[169], ref info.PayUmatanKumi6, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[170], ref info.PayUmatanPay6, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[171], ref info.PayUmatanNinki6, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[172], ref info.PaySanrenpukuKumi1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[173], ref info.PaySanrenpukuPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[174], ref info.PaySanrenpukuNinki1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[175], ref info.PaySanrenpukuKumi2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[176], ref info.PaySanrenpukuPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[177], ref info.PaySanrenpukuNinki2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[178], ref info.PaySanrenpukuKumi3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[179], ref info.PaySanrenpukuPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[180], ref info.PaySanrenpukuNinki3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[181], ref info.PaySanrentanKumi1, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[182], ref info.PaySanrentanPay1, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[183], ref info.PaySanrentanNinki1, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[184], ref info.PaySanrentanKumi2, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[185], ref info.PaySanrentanPay2, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[186], ref info.PaySanrentanNinki2, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[187], ref info.PaySanrentanKumi3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[188], ref info.PaySanrentanPay3, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[189], ref info.PaySanrentanNinki3, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[190], ref info.PaySanrentanKumi4, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[191], ref info.PaySanrentanPay4, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[192], ref info.PaySanrentanNinki4, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[193], ref info.PaySanrentanKumi5, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[194], ref info.PaySanrentanPay5, 9, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[195], ref info.PaySanrentanNinki5, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[196], ref info.PaySanrentanKumi6, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[197], ref info.PaySanrentanPay6, 9, ref config);
            // Ends at index 198, the same as SetInfoParent. Running Z2 and Z1 on one record
            // therefore sets every value that the full update sets.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[198], ref info.PaySanrentanNinki6, 4, ref config);
        }

        /// <summary>  
        /// コマンドの無名パラメータに構造体データ（キーのみ）をセット   
        /// 親テーブル削除用    
        /// </summary>  
        /// <param name="cmd"></param>  
        /// <param name="info">DBに記録する構造体</param>  
        public void SetInfoParentKey(ref DbCommand cmd, ref HARAI info)
        {
            // キー項目      
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[3], ref info.Year, 4, ref config);
            // The key set has five values in the order Year, JyoCD, Kaiji, Nichiji, RaceNum;
            // MonthDay is not among them. The existence check, the delete and the key tail
            // appended to updates all use this same order. Where a statement matches parameters by
            // position, its WHERE clause must list the keys in this order.
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHARAI[8], ref info.RaceNum, 2, ref config);
        }

        #endregion
        #region Other Methods

        /// <summary>  
        /// リソース開放 - Close()が優先されます。   
        /// </summary>  
        public override void Close()
        {
            // Close has no logic of its own; all of the work happens in Dispose.
            Dispose();
        }

        /// <summary>
        /// Releases references only. Each field is set to null without calling Dispose or Close on
        /// the commands or the connection, so the connection stays open for the code that passed it
        /// in. Because the fields are static, this detaches every instance at once. Calling Add or
        /// the DB methods afterwards would hit null references on config or the commands.
        /// </summary>
        public override void Dispose()
        {
            if (con != null)
            {
                // Only this class's reference to the connection is dropped; the connection object
                // itself is left in whatever state it was in.
                con = null;
            }
            if (config != null)
            {
                config = null;
            }
            // dr is never assigned anywhere in this class, so this branch finds it null unless the
            // field is set from outside the code shown here.
            if (dr != null)
            {
                dr = null;
            }
            // 通常用コマンド  
            if (cmdP00_DEL_N != null)
            {
                // Only the delete, insert and select commands of both sets are cleared here. The
                // update commands, the split update commands and bulkP00_N keep their references
                // after Dispose.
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
