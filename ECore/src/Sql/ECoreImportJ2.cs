/*
 * Imports one parsed odds record, a head row plus an array of child rows, into two sets of tables
 * chosen by update mode. Add first looks up the stored head and stops when the stored creation
 * value is equal or newer; otherwise it parses a full JV_J2 from config.Encode. With bulk insert
 * on, every row is bound to an insert command and queued into ECoreBulkUpsert buffers registered
 * in bulkBuffers; otherwise AddChild and AddParent run a select, then an insert or update, per
 * row. The connection, config, reader and all commands live in static fields shared by every
 * instance, so the constructor must run before Add, and a later construction replaces them for all
 * instances.
 */
using System;
using System.Data.Common;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;

namespace ECore.Sql
{
    /// <summary>
    /// In both paths of Add, the child rows are written before the head row.
    /// </summary>
    internal class ECoreImportJ2 : ECoreImportBase
    {

        /// <summary>
        /// The most recently parsed record; it is replaced on each Add that passes the freshness
        /// check.
        /// </summary>
        private static JV_J2 info;

        /// <summary>
        /// Assigned only in the constructor; every command is created from con, and config steers
        /// the prepare, bulk and parameter-naming choices below.
        /// </summary>
        private static DbConnection con;
        private static ECoreConfig config;
        /// <summary>
        /// Shared reader used only by CheckUpdateNeed, which closes it after its single read.
        /// </summary>
        private static DbDataReader dr;

        /// <summary>
        /// Freshness lookup commands for the N and S head tables; their SQL is built by
        /// GetKubunJikeiSql from the table name and config rather than taken from a fixed string.
        /// </summary>
        private static DbCommand cmdKBN_SEL_N;
        private static DbCommand cmdKBN_SEL_S;

        /// <summary>
        /// Select, insert, delete and update commands for the head table (P00) in the N and S sets;
        /// each keeps its own parameter collection, which the prepare path keeps between calls
        /// instead of clearing it.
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
        /// The same four operations for the child row table (C01) in the N and S sets.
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
        /// Created and registered only when UseBulkInsert is true at construction and null
        /// otherwise, so the bulk branch of Add depends on that setting staying the same.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;
        private static ECoreBulkUpsert bulkC01_N;
        private static ECoreBulkUpsert bulkP00_S;
        private static ECoreBulkUpsert bulkC01_S;

        /*=========================================================================*/
        
        public ECoreImportJ2(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            // The connection and config arrive by ref, but only their references are stored, in
            // static fields.
            config = eConfig;
            con = cn;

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

            // Only the head lookup SQL depends on config; every other command uses a fixed SQL
            // string from ECoreSql.
            cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunJikeiSql( "N_JODDS_UMAREN_HEAD", ref config );
            cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunJikeiSql( "S_JODDS_UMAREN_HEAD", ref config );

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_JODDS_UMAREN_HEAD;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_JODDS_UMAREN_HEAD;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_JODDS_UMAREN_HEAD;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_JODDS_UMAREN_HEAD;
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_JODDS_UMAREN_HEAD;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_JODDS_UMAREN_HEAD;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_JODDS_UMAREN_HEAD;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_JODDS_UMAREN_HEAD;

            cmdC01_SEL_N.CommandText = ECoreSql.SelectN_JODDS_UMAREN;
            cmdC01_INS_N.CommandText = ECoreSql.InsertN_JODDS_UMAREN;
            cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_JODDS_UMAREN;
            cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_JODDS_UMAREN;
            cmdC01_SEL_S.CommandText = ECoreSql.SelectS_JODDS_UMAREN;
            cmdC01_INS_S.CommandText = ECoreSql.InsertS_JODDS_UMAREN;
            cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_JODDS_UMAREN;
            cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_JODDS_UMAREN;

            // Each buffer takes its SQL text from the matching insert command; adding the buffers
            // to the inherited bulkBuffers list makes them reachable from the base class.
            if( config.UseBulkInsert() ) {
                bulkP00_N = new ECoreBulkUpsert( con, ref config, cmdP00_INS_N.CommandText, 1000 );
                bulkC01_N = new ECoreBulkUpsert( con, ref config, cmdC01_INS_N.CommandText, 1000 );

                bulkP00_S = new ECoreBulkUpsert( con, ref config, cmdP00_INS_S.CommandText, 1000 );
                bulkC01_S = new ECoreBulkUpsert( con, ref config, cmdC01_INS_S.CommandText, 1000 );

                bulkBuffers.Add( bulkP00_N );
                bulkBuffers.Add( bulkC01_N );
                bulkBuffers.Add( bulkP00_S );
                bulkBuffers.Add( bulkC01_S );
            }
        }
        

        /*=========================================================================*/        
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            
            
            // ret is returned as init left it whenever the freshness check says no update is
            // needed.
            UPDATE_RECORD ret = new UPDATE_RECORD();
            ret.init();

            int idx;
            int idx2;

            // KUBUN_HEAD_ODDS reads only the head key fields and creation value from
            // config.Encode, so the freshness check can run before the full record is parsed.
            var kbn_head = new KUBUN_HEAD_ODDS();
            kbn_head.SetData( config.Encode );

            // UPDATE_NORML checks against the N head table; every other mode, UPDATE_QUICK
            // included, checks against the S head table.
            if( upMode == EnumUpdate.UPDATE_NORML ) {
                if( !CheckUpdateNeed( ref kbn_head, ref cmdKBN_SEL_N ) ) {
                    return ret;
                }
            } else {
                if( !CheckUpdateNeed( ref kbn_head, ref cmdKBN_SEL_S ) ) {
                    return ret;
                }
            }
            info = new JV_J2();
            info.SetData( config.Encode );

            // Bulk path: no existence check is made here. Because the same command object is
            // reused for every row, its parameters are cleared and _fillIdx reset to 0 before each
            // bind, then AddRow copies the row into the buffer. Example: 3 children in
            // UPDATE_QUICK mode queue 6 child rows and 2 head rows, calling addChild(1) six times
            // and addParent(1) twice; in any other mode only N rows are queued, 3 and 1.
            if( config.UseBulkInsert() ) {
                bool isQuick = ( upMode == EnumUpdate.UPDATE_QUICK );

                // A null childInfo skips straight to the head row.
                if( info.childInfo != null ) {
                    for( idx = 0; idx <= info.childInfo.Length - 1; idx++ ) {
                        cmdC01_INS_N.Parameters.Clear();
                        _fillIdx = 0;

                        SetInfoChild( ref cmdC01_INS_N, ref info.childInfo[ idx ] );
                        bulkC01_N.AddRow( cmdC01_INS_N );
                        ret.addChild( 1 );
                        
                        if( isQuick ) {
                            cmdC01_INS_S.Parameters.Clear();
                            _fillIdx = 0;

                            SetInfoChild( ref cmdC01_INS_S, ref info.childInfo[ idx ] );
                            bulkC01_S.AddRow( cmdC01_INS_S );
                            ret.addChild( 1 );
                        }
                    }
                }

                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;

                SetInfoParent( ref cmdP00_INS_N, ref info.parentInfo );
                bulkP00_N.AddRow( cmdP00_INS_N );
                ret.addParent( 1 );

                if( isQuick ) {
                    cmdP00_INS_S.Parameters.Clear();
                    _fillIdx = 0;

                    SetInfoParent( ref cmdP00_INS_S, ref info.parentInfo );
                    bulkP00_S.AddRow( cmdP00_INS_S );
                    ret.addParent( 1 );
                }

                return ret;
            }

            // Row-by-row path: the counts returned by AddChild and AddParent, each from 0 to 2,
            // are added to ret.
            if( info.childInfo != null ) {
                for( idx = 0; idx <= info.childInfo.Length - 1; idx++ ) {

                    idx2 = AddChild( ref info.childInfo[ idx ], upMode );
                    ret.addChild( idx2 );
                }
            }

            idx = AddParent( ref info.parentInfo, upMode );
            ret.addParent( idx );

            return ret;
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ更新処理
         * @Param info テーブル情報格納
         * @Param upMode 更新モード(EnumUpdateMode)
         * @return 更新件数
        */
        public int AddParent( ref JODDS_UMAREN_HEAD info, EnumUpdate upMode )
        {
            // Writes the head to the N set for UPDATE_NORML or UPDATE_QUICK, and also to the S set
            // for UPDATE_QUICK; any other mode writes nothing and returns 0. For each set, a
            // missing row is inserted, an older stored row is updated, and an equal or newer one
            // is left alone. Example: UPDATE_QUICK with the N row missing and the S row older
            // returns 2; with both stored rows equal it returns 0.
            EnumIsExist existStatus;
            int upCount = 0;

            if( upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK ) {
                existStatus = CheckExistParent( ref info, ref cmdP00_SEL_N );
                if( existStatus == EnumIsExist.NOT_EXIST ) {
                    InsertDBParent( ref info, ref cmdP00_INS_N );
                    upCount++;
                } else if( existStatus == EnumIsExist.EXIST_OLD ) {
                    UpdateDBParent( ref info, ref cmdP00_UPD_N );
                    upCount++;
                }
            }
            if( upMode == EnumUpdate.UPDATE_QUICK ) {
                existStatus = CheckExistParent( ref info, ref cmdP00_SEL_S );
                if( existStatus == EnumIsExist.NOT_EXIST ) {
                    InsertDBParent( ref info, ref cmdP00_INS_S );
                    upCount++;
                } else if( existStatus == EnumIsExist.EXIST_OLD ) {
                    UpdateDBParent( ref info, ref cmdP00_UPD_S );
                    upCount++;
                }
            }
            return upCount;
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ更新処理
         * @Param info テーブル情報格納
         * @Param upMode 更新モード(EnumUpdateMode)
         * @return 更新件数
        */
        public int AddChild( ref JODDS_UMAREN info, EnumUpdate upMode )
        {
            // Same mode and existence rules as AddParent, applied to one child row and keyed
            // through SetInfoChildKey, which includes Kumi.
            var existStatus = EnumIsExist.NOT_EXIST;
            int upCount = 0;

            if( upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK ) {
                existStatus = CheckExistChild( ref info, ref cmdC01_SEL_N );
                if( existStatus == EnumIsExist.NOT_EXIST ) {
                    InsertDBChild( ref info, ref cmdC01_INS_N );
                    upCount++;
                } else if( existStatus == EnumIsExist.EXIST_OLD ) {
                    UpdateDBChild( ref info, ref cmdC01_UPD_N );
                    upCount++;
                }
            }
            if( upMode == EnumUpdate.UPDATE_QUICK ) {
                existStatus = CheckExistChild( ref info, ref cmdC01_SEL_S );
                if( existStatus == EnumIsExist.NOT_EXIST ) {
                    InsertDBChild( ref info, ref cmdC01_INS_S );
                    upCount++;
                } else if( existStatus == EnumIsExist.EXIST_OLD ) {
                    UpdateDBChild( ref info, ref cmdC01_UPD_S );
                    upCount++;
                }
            }
            return upCount;
        }
        /*=========================================================================*/        
        /** 区分テーブルの作成日時チェック
         * @Param info テーブル情報格納
         * @Param cmd  更新コマンド
         * @return true 更新必要
        */
        private bool CheckUpdateNeed( ref KUBUN_HEAD_ODDS info, ref DbCommand cmd )
        {
            // Binds the six head key fields, then compares the incoming MakeDate with column 1 of
            // the first row returned. It returns true when no row exists or the incoming value
            // sorts after the stored one ("00000002" against "00000001"); equal or earlier gives
            // false, and Add then skips the whole record. Unlike the prepare path, parameters are
            // cleared on every call.
            string makeDate = null;
            bool ret;

            cmd.Parameters.Clear();
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 3 ], ref info.Year, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 5 ], ref info.JyoCD, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 6 ], ref info.Kaiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 7 ], ref info.Nichiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 8 ], ref info.RaceNum, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 9 ], ref info.HappyoTime, 8, ref config );

            dr = cmd.ExecuteReader();

            if( dr.Read() ) {
                string headCode = dr[ 0 ].ToString();
                makeDate = dr[ 1 ].ToString();
                
                if( String.Compare( info.MakeDate, makeDate ) > 0 ) {
                    ret = true;
                } else if( info.MakeDate == makeDate ) {
                    ret = false;
                } else {
                    ret = false; // 念のため最新より古いものは取り込みしない！
                }
            } else {
                ret = true;
            }

            dr.Close();

            return ret;
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ存在チェック
         * @Param info  テーブル情報格納
         * @Param cmd   更新コマンド
         * @return 存在状態(EnumIsExist)
        */
        private EnumIsExist CheckExistParent( ref JODDS_UMAREN_HEAD info, ref DbCommand cmd )
        {
            // ExecuteScalar is read as the stored MakeDate for the head key; null or DBNull means
            // no row. A stored value that sorts before the incoming MakeDate gives EXIST_OLD;
            // equal or later gives EXIST_NEW, which AddParent leaves untouched.
            var ret = EnumIsExist.NOT_EXIST;

            string makeDate = null;
            object objScalar = null;

            // With UsePrepare, isEmptyParams is taken before binding, so Prepare runs only on the
            // first call, when the command had no parameters yet; later calls bind again with
            // _fillIdx reset to 0 and skip Prepare. Without it, the parameters are rebuilt on
            // every call and nothing is prepared.
            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoParentKey( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoParentKey( ref cmd, ref info );
            }

            objScalar = cmd.ExecuteScalar();

            if( DBNull.Value.Equals( objScalar ) || objScalar == null ) {
                ret = EnumIsExist.NOT_EXIST;
            } else {
                makeDate = System.Convert.ToString( objScalar );

                if( String.Compare( info.MakeDate, makeDate ) > 0 ) { 
                    ret = EnumIsExist.EXIST_OLD;
                } else {
                    ret = EnumIsExist.EXIST_NEW;
                }
            }

            return ret;
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ存在チェック
         * @Param info  テーブル情報格納
         * @Param cmd   更新コマンド
         * @return 存在状態(EnumIsExist)
        */
        private EnumIsExist CheckExistChild( ref JODDS_UMAREN info, ref DbCommand cmd )
        {

            // Same null, DBNull and comparison rules as CheckExistParent, keyed by the seven child
            // key fields, so each Kumi row is checked on its own.
            var ret = EnumIsExist.NOT_EXIST;

            string makeDate = null;
            object objScalar = null;

            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoChildKey( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoChildKey( ref cmd, ref info );
            }

            objScalar = cmd.ExecuteScalar();

            if( DBNull.Value.Equals( objScalar ) || objScalar == null ) {
                ret = EnumIsExist.NOT_EXIST;
            } else {
                makeDate = System.Convert.ToString( objScalar );

                if( String.Compare( info.MakeDate, makeDate ) > 0 ) {
                    ret = EnumIsExist.EXIST_OLD;
                } else {
                    ret = EnumIsExist.EXIST_NEW;
                }
            }

            return ret;
        }
        /*=========================================================================*/        
        /** JODDS_UMAREN_HEADデータ登録処理
         * @Param info テーブル情報格納変数
         * @Param cmd  更新コマンド
        */
        public void InsertDBParent( ref JODDS_UMAREN_HEAD info, ref DbCommand cmd )
        {
            // Binds all 14 head columns using the same prepare-or-clear pattern; anything other
            // than exactly one affected row raises ECoreException ER705.
            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoParent( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoParent( ref cmd, ref info );
            }

            if( cmd.ExecuteNonQuery() != 1 ) {
                throw new ECoreException( "JODDS_UMAREN_HEADデータのInsertに失敗しました。", EnumError.ER705 );
            }
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ登録処理
         * @Param info テーブル情報格納変数
         * @Param cmd  更新コマンド
        */
        public void InsertDBChild( ref JODDS_UMAREN info, ref DbCommand cmd )
        {
            // Binds all 11 child columns; anything other than exactly one inserted row raises
            // ER705.
            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoChild( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoChild( ref cmd, ref info );
            }

            if( cmd.ExecuteNonQuery() != 1 ) {
                throw new ECoreException( "JODDS_UMARENデータのInsertに失敗しました。", EnumError.ER705 );
            }
        }
        /*=========================================================================*/        
        /** JODDS_UMAREN_HEADデータ削除処理
         * @Param info テーブル情報格納変数
         * @Param cmd  更新コマンド
        */
        public void DeleteDBParent( ref JODDS_UMAREN_HEAD info, ref DbCommand cmd )
        {
            // Binds only the head key; a delete that touches no row, or more than one, raises
            // ER706.
            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoParentKey( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoParentKey( ref cmd, ref info );
            }

            if( cmd.ExecuteNonQuery() != 1 ) {
                throw new ECoreException( "JODDS_UMAREN_HEADデータの削除に失敗しました。", EnumError.ER706 );
            }
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ削除処理
         * @Param info テーブル情報格納変数
         * @Param cmd  更新コマンド
        */
        public void DeleteDBChild( ref JODDS_UMAREN info, ref DbCommand cmd )
        {
            // Binds only the child key, Kumi included; any affected-row count other than one
            // raises ER706.
            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoChildKey( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoChildKey( ref cmd, ref info );
            }

            if( cmd.ExecuteNonQuery() != 1 ) {
                throw new ECoreException( "JODDS_UMARENデータの削除に失敗しました。", EnumError.ER706 );
            }
        }
        /*=========================================================================*/        
        /** JODDS_UMAREN_HEADデータ更新処理
         * @Param info 更新する値を格納したテーブル情報格納変数
         * @Param cmd  更新コマンド
        */
        public void UpdateDBParent( ref JODDS_UMAREN_HEAD info, ref DbCommand cmd )
        {
            // Binds the full head column set, the same one the insert uses, and requires exactly
            // one affected row or raises ER714.
            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoParent( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoParent( ref cmd, ref info );
            }

            // When parameters are unnamed, the six key fields are bound a second time after the
            // column values, so in positional order they follow the full column set.
            if( config.IsNotNameParam() ) { 
                SetInfoParentKey( ref cmd, ref info );
            }

            if( cmd.ExecuteNonQuery() != 1 ) {
                throw new ECoreException( "JODDS_UMAREN_HEADデータのUpdateに失敗しました。", EnumError.ER714 );
            }
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ更新処理
         * @Param info 更新する値を格納したテーブル情報格納変数
         * @Param cmd  更新コマンド
        */
        public void UpdateDBChild( ref JODDS_UMAREN info, ref DbCommand cmd )
        {
            // Child counterpart of UpdateDBParent: full column set, key fields again for unnamed
            // parameters, and ER714 unless exactly one row changes.
            if( config.UsePrepare() ) {
                var isEmptyParams = ( cmd.Parameters.Count == 0 );
                _fillIdx = 0;

                SetInfoChild( ref cmd, ref info );

                if( isEmptyParams ) {
                    cmd.Prepare();
                }
            } else {
                cmd.Parameters.Clear();
                _fillIdx = 0;

                SetInfoChild( ref cmd, ref info );
            }

            if( config.IsNotNameParam() ) { 
                SetInfoChildKey( ref cmd, ref info );
            }

            if( cmd.ExecuteNonQuery() != 1 ) {
                throw new ECoreException( "JODDS_UMARENデータのUpdateに失敗しました。", EnumError.ER714 );
            }
        }
        /*=========================================================================*/        
        /** JODDS_UMAREN_HEADデータ設定処理
         * @Param cmd  コマンド
         * @Param info テーブル情報格納変数
        */
        public void SetInfoParent( ref DbCommand cmd, ref JODDS_UMAREN_HEAD info )
        {
            // The call order fixes the parameter order, and each index into ParamJODDS_UMAREN_HEAD
            // matches the field passed with it; the number before config is the length given to
            // SetParam for that field.
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 0 ], ref info.RecordSpec, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 1 ], ref info.DataKubun, 1, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 2 ], ref info.MakeDate, 8, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 3 ], ref info.Year, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 4 ], ref info.MonthDay, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 5 ], ref info.JyoCD, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 6 ], ref info.Kaiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 7 ], ref info.Nichiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 8 ], ref info.RaceNum, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 9 ], ref info.HappyoTime, 8, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 10], ref info.TorokuTosu, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 11], ref info.SyussoTosu, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 12], ref info.UmarenFlag, 1, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 13], ref info.TotalHyosuUmaren, 11, ref config );
        }
        /*=========================================================================*/        
        /** JODDS_UMAREN_HEADデータKEY設定処理
         * @Param cmd  コマンド
         * @Param info テーブル情報格納変数
        */
        public void SetInfoParentKey( ref DbCommand cmd, ref JODDS_UMAREN_HEAD info )
        {
            // The head key is the six fields at indexes 3 and 5 to 9, the same set CheckUpdateNeed
            // binds; MakeDate and MonthDay are not part of it.
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 3 ], ref info.Year, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 5 ], ref info.JyoCD, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 6 ], ref info.Kaiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 7 ], ref info.Nichiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 8 ], ref info.RaceNum, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN_HEAD[ 9 ], ref info.HappyoTime, 8, ref config );
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータ設定処理
         * @Param cmd  更新コマンド
         * @Param info テーブル情報格納変数
        */
        public void SetInfoChild( ref DbCommand cmd, ref JODDS_UMAREN info )
        {
            // A child row has no RecordSpec or DataKubun; its 11 fields start with MakeDate at
            // index 0 of ParamJODDS_UMAREN.
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 0 ],  ref info.MakeDate, 8, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 1 ],  ref info.Year, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 2 ],  ref info.MonthDay, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 3 ],  ref info.JyoCD, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 4 ],  ref info.Kaiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 5 ],  ref info.Nichiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 6 ],  ref info.RaceNum, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 7 ],  ref info.HappyoTime, 8, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 8 ],  ref info.Kumi, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 9 ],  ref info.Odds, 6, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 10 ], ref info.Ninki, 3, ref config );
        }
        /*=========================================================================*/        
        /** JODDS_UMARENデータKEY設定処理
         * @Param cmd  コマンド
         * @Param info テーブル情報格納変数
        */
        public void SetInfoChildKey( ref DbCommand cmd, ref JODDS_UMAREN info )
        {
            // The child key is the head's race fields plus Kumi at index 8; MonthDay at index 2
            // and MakeDate are left out.
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 1 ], ref info.Year, 4, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 3 ], ref info.JyoCD, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 4 ], ref info.Kaiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 5 ], ref info.Nichiji, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 6 ], ref info.RaceNum, 2, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 7 ], ref info.HappyoTime, 8, ref config );
            SetParam( ref cmd, ref ECoreSql.ParamJODDS_UMAREN[ 8 ], ref info.Kumi, 4, ref config );
        }
        
        public override void Close()
        {
            // Close and Dispose end the same way.
            Dispose();
        }

        public override void Dispose()
        {
            // Sets the shared static references to null; because they are static, this affects
            // every instance, and a new instance must be constructed before Add is used again.
            if( con != null ) {
                con = null;
            }
            if( config != null ) {
                config = null;
            }
            if( dr != null ) {
                dr = null;
            }

            if( cmdP00_DEL_N != null ) {
                cmdP00_DEL_N = null;
            }
            if( cmdP00_DEL_S != null ) {
                cmdP00_DEL_S = null;
            }
            if( cmdP00_INS_N != null ) {
                cmdP00_INS_N = null;
            }
            if( cmdP00_INS_S != null ) {
                cmdP00_INS_S = null;
            }
            if( cmdP00_SEL_N != null ) {
                cmdP00_SEL_N = null;
            }
            if( cmdP00_SEL_S != null ) {
                cmdP00_SEL_S = null;
            }

            if( cmdC01_DEL_N != null ) {
                cmdC01_DEL_N = null;
            }
            if( cmdC01_DEL_S != null ) {
                cmdC01_DEL_S = null;
            }
            if( cmdC01_INS_N != null ) {
                cmdC01_INS_N = null;
            }
            if( cmdC01_INS_S != null ) {
                cmdC01_INS_S = null;
            }
            if( cmdC01_SEL_N != null ) {
                cmdC01_SEL_N = null;
            }
            if( cmdC01_SEL_S != null ) {
                cmdC01_SEL_S = null;
            }
            if( cmdKBN_SEL_N != null ) {
                cmdKBN_SEL_N = null;
            }
            if( cmdKBN_SEL_S != null ) {
                cmdKBN_SEL_S = null;
            }
        }
    }
}
