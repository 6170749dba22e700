/*
 * Imports one multi-race payout record and its combination rows into the database, keeping the N
 * tables and, in quick mode, also the S tables current. Add first runs a header query that
 * compares creation time and data kind with what is stored, and stops if nothing newer arrived.
 * Otherwise it writes every child row and then the parent, through AddChild and AddParent. Those
 * two look up the stored creation time by key and then insert, update or skip. In setup mode with
 * bulk insert on, the lookups are skipped and rows go straight to bulk buffers. All commands, the
 * connection, the config and the reader are static, so they are shared by every instance and reset
 * by each constructor.
 */
using System;
using System.Data.Common;

using ECore.Code;
using ECore.Util;
using ECore.Struct;
using ECore.Ado;

namespace ECore.Sql
{
	//=========================================================
	/// <summary>
	/// データレコードのインポートを行うクラス
	/// </summary>
	//==========================================================
    internal class ECoreImportWF : ECoreImportBase
    {
		#region メンバ変数定義

        /// <summary>
        /// Holds the record most recently parsed by Add. Because it is static, its parent and child
        /// arrays are shared with any other instance of this class.
        /// </summary>
        static JV_WF info;

        /// <summary>
        /// The connection, config and reader are static. Creating a second instance replaces them
        /// for the first instance too, and Dispose clears them for every instance.
        /// </summary>
        static DbConnection con;
        static ECoreConfig config;
        static DbDataReader dr;

        /// <summary>
        /// Header-lookup commands used by CheckUpdateNeed, one for the N table set and one for the
        /// S table set; Add picks between them by update mode.
        /// </summary>
        static DbCommand cmdKBN_SEL_N;
		static DbCommand cmdKBN_SEL_S;

		/// <summary>
		/// Parent (P00) commands: select, insert, delete and update, each for the N and S table
		/// sets. The SQL text is assigned once in the constructor, and the parameters are refilled
		/// on every call.
		/// </summary>
		static DbCommand cmdP00_SEL_N;
        static DbCommand cmdP00_INS_N;
        static DbCommand cmdP00_DEL_N;
		static DbCommand cmdP00_UPD_N;
		static DbCommand cmdP00_SEL_S;
		static DbCommand cmdP00_INS_S;
		static DbCommand cmdP00_DEL_S;
		static DbCommand cmdP00_UPD_S;

		/// <summary>
		/// Child (C01) commands, laid out the same way as the parent commands but keyed on year,
		/// month-day and combination number.
		/// </summary>
		static DbCommand cmdC01_SEL_N;
		static DbCommand cmdC01_INS_N;
		static DbCommand cmdC01_DEL_N;
		static DbCommand cmdC01_UPD_N;
		static DbCommand cmdC01_SEL_S;
		static DbCommand cmdC01_INS_S;
		static DbCommand cmdC01_DEL_S;
		static DbCommand cmdC01_UPD_S;

		#region Bulk(任意)
		/// <summary>
		/// Bulk buffers exist only when the config enables bulk insert. Each one is built from the
		/// N insert SQL, so the bulk path can only target the N tables.
		/// </summary>
		static ECoreBulkUpsert bulkP00_N = null;
		static ECoreBulkUpsert bulkC01_N = null;
		#endregion 

		#endregion

		#region コンストラクタ
		/// <summary>
		/// Every command is created on the given connection before any text is assigned. The kubun
		/// queries are generated from the config, while the other SQL texts come from fixed
		/// ECoreSql members.
		/// </summary>
		public ECoreImportWF( ref DbConnection cn,ref ECoreConfig eConfig)
		{
			config = eConfig;
			con = cn;


			cmdKBN_SEL_N = con.CreateCommand( );
			cmdKBN_SEL_S = con.CreateCommand( );

			cmdP00_SEL_N = con.CreateCommand( );
			cmdP00_INS_N = con.CreateCommand( );
			cmdP00_DEL_N = con.CreateCommand( );
			cmdP00_UPD_N = con.CreateCommand( );
			cmdP00_SEL_S = con.CreateCommand( );
			cmdP00_INS_S = con.CreateCommand( );
			cmdP00_DEL_S = con.CreateCommand( );
			cmdP00_UPD_S = con.CreateCommand( );

			cmdC01_SEL_N = con.CreateCommand( );
			cmdC01_INS_N = con.CreateCommand( );
			cmdC01_DEL_N = con.CreateCommand( );
			cmdC01_UPD_N = con.CreateCommand( );
			cmdC01_SEL_S = con.CreateCommand( );
			cmdC01_INS_S = con.CreateCommand( );
			cmdC01_DEL_S = con.CreateCommand( );
			cmdC01_UPD_S = con.CreateCommand( );

			cmdKBN_SEL_N.CommandText = ECoreSql.GetKubunJyusyoSql( "N_JYUSYOSIKI_HEAD" ,ref config );
			cmdKBN_SEL_S.CommandText = ECoreSql.GetKubunJyusyoSql( "S_JYUSYOSIKI_HEAD" ,ref config );

			cmdP00_SEL_N.CommandText = ECoreSql.SelectN_JYUSYOSIKI_HEAD;
			cmdP00_INS_N.CommandText = ECoreSql.InsertN_JYUSYOSIKI_HEAD;
			cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_JYUSYOSIKI_HEAD;
			cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_JYUSYOSIKI_HEAD;
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_JYUSYOSIKI_HEAD;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_JYUSYOSIKI_HEAD;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_JYUSYOSIKI_HEAD;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_JYUSYOSIKI_HEAD;

			cmdC01_SEL_N.CommandText = ECoreSql.SelectN_JYUSYOSIKI;
			cmdC01_INS_N.CommandText = ECoreSql.InsertN_JYUSYOSIKI;
			cmdC01_DEL_N.CommandText = ECoreSql.DeleteN_JYUSYOSIKI;
			cmdC01_UPD_N.CommandText = ECoreSql.UpdateN_JYUSYOSIKI;
			cmdC01_SEL_S.CommandText = ECoreSql.SelectS_JYUSYOSIKI;
			cmdC01_INS_S.CommandText = ECoreSql.InsertS_JYUSYOSIKI;
			cmdC01_DEL_S.CommandText = ECoreSql.DeleteS_JYUSYOSIKI;
			cmdC01_UPD_S.CommandText = ECoreSql.UpdateS_JYUSYOSIKI;

			// Each buffer is created with the insert SQL and the value 1000. It is also registered
			// in the base class bulkBuffers list, so the base class can reach it later.
			if (config.UseBulkInsert())
			{
				bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
				bulkC01_N = new ECoreBulkUpsert(con, ref config, cmdC01_INS_N.CommandText, 1000);
				this.bulkBuffers.Add(bulkP00_N);
				this.bulkBuffers.Add(bulkC01_N);
			}
		}

		#endregion

		#region 各インポートファイルを読み込み、データベースにデータを格納する
		//------------------------------------------------------------------------------
		#region  上位共通（登録取消＋訂正＋更新）処理
		//------------------------------------------------------------------------------
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            // The returned counters stay at their initial values when the header check decides
            // that no update is needed.
            UPDATE_RECORD ret = new UPDATE_RECORD();			
            ret.init();

            int i=0;

			// The header struct is filled from config.Encode before the full record is parsed.
			// Only the fields read by CheckUpdateNeed are used from it.
			KUBUN_HEAD_JYUSYOSIKI info_kbn = new KUBUN_HEAD_JYUSYOSIKI();
			info_kbn.SetData(config.Encode);
			// UPDATE_NORML checks against the N header table. Every other mode, including
			// UPDATE_QUICK, checks against the S header table only.
			if (upMode == EnumUpdate.UPDATE_NORML )
			{ 
				if( ! this.CheckUpdateNeed(  ref info_kbn, ref cmdKBN_SEL_N))
				{
					// 更新不要のため終了
				    return ret;
			    }
			}
			else
			{ 
				if( ! this.CheckUpdateNeed(  ref info_kbn, ref cmdKBN_SEL_S))
				{
					// 更新不要のため終了
				    return ret;
			    }
			}
            // The full record is parsed only after the header check passes, so a stale record
            // never reaches the row-level code.
            info = new JV_WF();
            info.SetData(config.Encode);

			// セットアップ時かつBulk有効なら、存在チェックを省略して
			// 全件をBulkバッファへ追加する
			if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
			{
				// On the bulk path each child is counted as 1 without checking whether it already
				// exists. Duplicate keys therefore reach the buffer unchanged, and how they are
				// handled is left to ECoreBulkUpsert.
				if (info.childInfo != null)
				{
					for (i = 0; i < info.childInfo.Length; i++)
					{
						// The parameters are cleared and the fill index is reset for each row.
						// This lets the single insert command act as a template that AddRow reads
						// for one row at a time.
						cmdC01_INS_N.Parameters.Clear();
						_fillIdx = 0;
						SetInfoChild(ref cmdC01_INS_N, ref info.childInfo[i]);
						bulkC01_N.AddRow(cmdC01_INS_N);
						ret.addChild(1);
					}
				}
				// As on the normal path, the parent is queued after all its children.
				cmdP00_INS_N.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
				bulkP00_N.AddRow(cmdP00_INS_N);
				ret.addParent(1);
				return ret;
			}

			// A null childInfo skips straight to the parent, so a record without combination rows
			// still writes its header.
			if (info.childInfo != null)
			{
				for ( i = 0 ; i < info.childInfo.Length ; i ++ ) 
				{
                    // In UPDATE_QUICK one child can yield 2, once for N and once for S. A row
                    // whose stored copy is as new or newer yields 0.
                    int wk_count = AddChild(ref info.childInfo[i],upMode);
                    ret.addChild(wk_count);
				}
			}

            // The parent is written after the children on this path as well.
            int wk_count2 = AddParent(ref info.parentInfo, upMode);
            ret.addParent(wk_count2);
			
            return ret;
		}

		//------------------------------------------------------------------------------
		/// <summary>
		/// データベースにデータの追加処理を行う
		/// </summary>
		/// <param name="info"></param>
		/// <returns>成功・・1   失敗・・0</returns>
		//------------------------------------------------------------------------------
        public int AddParent(ref JYUSYOSIKI_HEAD info, EnumUpdate upMode)
        {
			// Each table set that receives an insert or update adds 1 to the result. In
			// UPDATE_QUICK the result can therefore be 0, 1 or 2, and in any other mode it stays
			// 0.
			EnumIsExist exist;
            int ret = 0;
			// UPDATE_QUICK passes both checks in this method, so it writes the N table first and
			// then the S table.
			if( upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK )
			{ 
				exist = this.CheckExistParent( ref info, ref cmdP00_SEL_N);

				if( exist == EnumIsExist.NOT_EXIST )
				{
					// じゅうしょく情報データベースへ格納
					this.InsertDBParent( ref info,ref cmdP00_INS_N);
					// An EXIST_NEW result, meaning the stored copy has the same or a newer
					// creation time, falls through both branches and leaves the row untouched.
					ret ++;
				}
				else if (exist == EnumIsExist.EXIST_OLD)
				{
					this.UpdateDBParent( ref info,ref cmdP00_UPD_N);
					ret ++;
				}
			}
			if( upMode == EnumUpdate.UPDATE_QUICK)
			{ 

				exist = this.CheckExistParent( ref info, ref cmdP00_SEL_S);

				if( exist == EnumIsExist.NOT_EXIST )
				{
					// じゅうしょく情報データベースへ格納
					this.InsertDBParent( ref info,ref cmdP00_INS_S);
					ret ++;
				}
				else if (exist == EnumIsExist.EXIST_OLD)
				{
					this.UpdateDBParent( ref info,ref cmdP00_UPD_S);
					ret ++;
				}
			}
			return ret;
		}

        //------------------------------------------------------------------------------
        /// <summary>
        /// データベースにデータの追加処理を行う
        /// </summary>
        /// <param name="info"></param>
        /// <returns>成功・・1   失敗・・0</returns>
        //------------------------------------------------------------------------------
        public int AddChild(ref JYUSYOSIKI info, EnumUpdate upMode)
		{
			// Child rows follow the same N-then-S flow as AddParent. Existence is checked on year,
			// month-day and combination number through SetInfoChildKey.
			EnumIsExist exist = EnumIsExist.NOT_EXIST;
            int ret=0;
			if( upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
			{ 
				exist = this.CheckExistChild( ref info, ref cmdC01_SEL_N);
			
				if( exist == EnumIsExist.NOT_EXIST )
				{
					// じゅうしょく情報データベースへ格納
					this.InsertDBChild( ref info,ref cmdC01_INS_N);
					ret++;
				}
				else if ( exist == EnumIsExist.EXIST_OLD )
				{
					this.UpdateDBChild( ref info,ref cmdC01_UPD_N);
					ret++;
				}
			}
			// The S table is checked on its own, so a row can be inserted into S while being
			// updated or skipped in N.
			if( upMode == EnumUpdate.UPDATE_QUICK)
			{ 
				exist = this.CheckExistChild( ref info, ref cmdC01_SEL_S);
			
				if( exist == EnumIsExist.NOT_EXIST )
				{
					// じゅうしょく情報データベースへ格納
					this.InsertDBChild( ref info,ref cmdC01_INS_S);
					ret++;
				}
				else if ( exist == EnumIsExist.EXIST_OLD )
				{
					this.UpdateDBChild( ref info,ref cmdC01_UPD_S);
					ret++;
				}
			}
			return ret;
		}
		#endregion

		#region 更新要否チェック
        //------------------------------------------------------------------------------
        /// <summary>
        /// 更新要否チェック
        /// </summary>
        /// <param name="info">構造体</param>
        /// <param name="cmd">コマンド</param>
        /// <returns>true ・・・ 更新要            false ・・・　更新不要</returns>
        //------------------------------------------------------------------------------
        private bool CheckUpdateNeed(ref KUBUN_HEAD_JYUSYOSIKI info, ref DbCommand cmd)
		{
			// Returns true when the incoming header is newer than the stored one or has no stored
			// counterpart. Only year and month-day are sent as the lookup key.
			string	sDataKubun = null;
			string	sMakeDate  = null;
			bool	flag = false;
			#region パラメータクリア
			// These commands are never prepared, so the parameters are always cleared and rebuilt
			// here.
			cmd.Parameters.Clear( );
			#endregion

			#region パラメータ　セット
			//----------------------
			// 競走年
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[3] , ref info.Year  ,4 ,ref config );

			//----------------------
			// 競走月日
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[4] , ref info.MonthDay  ,4  ,ref config);

			#endregion

            //SELECT実行
			dr = cmd.ExecuteReader( );

			//----------------------
			// 存在が確認できた
			//----------------------
			if( dr.Read( ) )         
			{
				// Column 0 is read as the stored data kind and column 1 as the stored creation
				// time, following the column order of the query built by GetKubunJyusyoSql.
				sDataKubun = dr[0].ToString( );
				sMakeDate  = dr[1].ToString( );
					
				// 作成日時新しい場合は更新
				if( String.Compare(info.MakeDate, sMakeDate) >0)	
				{
					// 受信データの方が新しい
					flag = true;
				}
				// 作成日時が同時刻
				else if ((info.MakeDate == sMakeDate))
				{
					// 受信データのデータ区分が「２」の場合は更新
					if(info.DataKubun == "2")
					{
						// At an equal creation time, an incoming data kind of "2" always forces an
						// update, whatever kind is stored.
						flag = true;
					}
					// 同内容の案内データならば処理を飛ばす
					else if ( info.DataKubun == sDataKubun ) 
					{
						flag = false;
					}
					// データ区分が異なれば更新
					else
					{
						flag = true;
					}
				}
				else
				{
					// DB側の方が新しいため更新しない
					flag =false;
				}
			}
			else
			{
				// 該当データなしのため更新
				flag =   true ;              
			}

			// The reader is closed before returning. Commands on the same connection later in Add
			// may not run while this reader is still open.
			dr.Close( );

			return flag;
		}
        #endregion

        #region 存在チェック
        /// <summary>
        /// Returns NOT_EXIST when there is no stored row, EXIST_OLD when the incoming creation time
        /// sorts after the stored one, and EXIST_NEW otherwise, which includes an equal time.
        /// </summary>
        private EnumIsExist CheckExistParent(ref JYUSYOSIKI_HEAD info, ref DbCommand cmd)
		{
			EnumIsExist exist = EnumIsExist.NOT_EXIST;
            string wk_createDate = null;
            object wk_count = null;

			// In prepare mode the parameters are not cleared, and Prepare runs only on the first
			// call, when the collection is still empty. Later calls rely on SetParam filling the
			// parameters that already exist.
			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}

			// The select returns one scalar, which is read as the stored creation time. It comes
			// back as null when no row matches and as DBNull when the column holds a null; both
			// cases count as NOT_EXIST.
			wk_count=cmd.ExecuteScalar( ) ;
			
			// The non-short-circuit | evaluates both tests, and neither test can throw for a null
			// value.
			if( System.DBNull.Value.Equals(wk_count) | wk_count ==null)
			{
				exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				wk_createDate = System.Convert.ToString(wk_count);
				if(String.Compare( info.MakeDate, wk_createDate ) >0)
				{
					// 受信データの方が新しい
					exist=EnumIsExist.EXIST_OLD;
				}
				else
				{
					exist=EnumIsExist.EXIST_NEW;
				}

			}
			return exist;
		}

        /// <summary>
        /// Works the same way as CheckExistParent, but the key also includes the combination
        /// number.
        /// </summary>
        private EnumIsExist CheckExistChild(ref JYUSYOSIKI info, ref DbCommand cmd)
		{
			EnumIsExist exist = EnumIsExist.NOT_EXIST;
            string wk_createDate = null;
            object wk_count = null;

			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
			}
			
			wk_count=cmd.ExecuteScalar( ) ;
			
			if( System.DBNull.Value.Equals(wk_count) | wk_count ==null)
			{
				exist = EnumIsExist.NOT_EXIST;
			}
			else
			{
				wk_createDate = System.Convert.ToString(wk_count);
				if(String.Compare( info.MakeDate, wk_createDate ) >0)
				{
					// 受信データの方が新しい
					exist=EnumIsExist.EXIST_OLD;
				}
				else
				{
					exist=EnumIsExist.EXIST_NEW;
				}
			}

			return exist;
		}
		#endregion

		#region データベースへの更新
		//------------------------------------------------------------------------------
		/// <summary>
		/// データベースに登録する
		/// </summary>
		/// <param name="info"></param>
		/// <param name="cmd"></param>
		//------------------------------------------------------------------------------
		public void InsertDBParent(ref JYUSYOSIKI_HEAD info,ref DbCommand cmd)
			{			

			// The parameters are built from the full parent field set, indexes 0 to 37, in the
			// same order as the insert SQL expects.
			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// INSERT実行
			int i = cmd.ExecuteNonQuery( );
			// Any affected-row count other than 1 throws ER705, which stops the import of this
			// record.
			if(i!=1)
			{
				throw new ECoreException( "JYUSYOSIKI_HEADデータのInsertに失敗しました。", EnumError.ER705);	
		    }

		}
		/// <summary>
		/// Works like InsertDBParent for the six child fields; any row count other than 1 throws
		/// ER705.
		/// </summary>
		public void InsertDBChild(ref JYUSYOSIKI info,ref DbCommand cmd)
		{			

			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
			}

			// INSERT実行
			int i = cmd.ExecuteNonQuery( );
			if(i!=1)
			{
				throw new ECoreException( "JYUSYOSIKIデータのInsertに失敗しました。", EnumError.ER705);	
		    }

		}

		/// <summary>
		/// Binds only the key fields, year and month-day. A delete that affects zero rows, or more
		/// than one row, throws ER706.
		/// </summary>
		public void DeleteDBParent(ref JYUSYOSIKI_HEAD info, ref DbCommand cmd)
		{			

			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}
			// DELETE実行
			int i = cmd.ExecuteNonQuery( );
			if(i!=1)
			{
				throw new ECoreException( "JYUSYOSIKI_HEADデータの削除に失敗しました。", EnumError.ER706);	
		    }
			
			
		}
		/// <summary>
		/// Binds the child key of year, month-day and combination number, and throws ER706 unless
		/// exactly one row is deleted.
		/// </summary>
		public void DeleteDBChild(ref JYUSYOSIKI info, ref DbCommand cmd)
		{			

			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChildKey(ref cmd, ref info);
			}
			// DELETE実行
			int i = cmd.ExecuteNonQuery( );
			if(i!=1)
			{
				throw new ECoreException( "JYUSYOSIKIデータの削除に失敗しました。", EnumError.ER706);	
		    }
			
			
		}
		
		/// <summary>
		/// Binds the full parent field set for the SET part of the update.
		/// </summary>
		public void UpdateDBParent(ref JYUSYOSIKI_HEAD info,ref DbCommand cmd)
		{			

			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// With unnamed parameters the values bind by position, so the key values are appended
			// after all the field values. There they line up with the trailing WHERE placeholders.
			if (config.IsNotNameParam())
			{
				// 名前なしパラメータの場合はキー項目を追加する
				SetInfoParentKey( ref cmd,ref info);
			}

			// UPDATE実行
			int i = cmd.ExecuteNonQuery( );
			// Any result other than exactly one updated row throws ER714.
			if(i!=1)
			{
				throw new ECoreException( "JYUSYOSIKI_HEADデータのUpdateに失敗しました。", EnumError.ER714);
		    }


			

		}
		/// <summary>
		/// Works like UpdateDBParent for the child row: all six fields first, then the three key
		/// values when parameters are positional.
		/// </summary>
		public void UpdateDBChild(ref JYUSYOSIKI info,ref DbCommand cmd)
		{			

			if (config.UsePrepare())
			{
				bool needPrep = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
				if (needPrep) cmd.Prepare();
			}
			else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoChild(ref cmd, ref info);
			}

			// In prepare mode this append happens after the first-call Prepare. On later calls the
			// parameter count is already nonzero, so Prepare is not repeated.
			if (config.IsNotNameParam())
			{
				// 名前なしパラメータの場合はキー項目を追加する
				SetInfoChildKey( ref cmd,ref info);
			}

			// UPDATE実行
			int i = cmd.ExecuteNonQuery( );
			if(i!=1)
			{
				throw new ECoreException( "JYUSYOSIKIデータのUpdateに失敗しました。", EnumError.ER714);
		    }


			

		}

		#endregion
			
		#region レコード情報をセットする
		//------------------------------------------------------------------------------
		/// <summary>
		/// データベースに渡すための情報をセットする
		/// </summary>
		/// <param name="cmd">インスタンス</param>
		/// <param name="info">構造体</param>
		//------------------------------------------------------------------------------
		public void SetInfoParent(ref DbCommand cmd, ref JYUSYOSIKI_HEAD info) 
		{

			#region パラメータ　セット''
			//----------------------
			// レコード種別
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[0] , ref info.RecordSpec ,2  ,ref config);

			//----------------------
			// データ区分
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[1] , ref info.DataKubun ,1 ,ref config);

			//----------------------
			// 作成年月日
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[2] , ref info.MakeDate ,8 ,ref config );

			//----------------------
			// 競走年
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[3] , ref info.Year ,4 ,ref config );

			//----------------------
			// 競走月日
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[4] , ref info.MonthDay ,4 ,ref config );

			//----------------------
			// 予備
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[5] ,ref info.reserved1 ,2 ,ref config );

			//----------------------
			// 【１】発売対象１～１０レース
			//       (JRA場）～（回）  ～ （日）～（Ｒ） 
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[6] ,ref info.JyoCD1 ,2 ,ref config );
			// Each of the five race slots binds four 2-wide values: venue code, meeting number,
			// day number and race number. They occupy parameter indexes 6 to 25.
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[7] ,ref info.Kaiji1 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[8] ,ref info.Nichiji1 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[9] ,ref info.RaceNum1 ,2 ,ref config );

			//----------------------
			// 【２】発売対象１～１０レース
			//       (JRA場）～（回）  ～ （日）～（Ｒ） 
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[10] ,ref info.JyoCD2 ,2 ,ref config );
			// Slot 2 continues the index sequence at 10 to 13. The slot blocks must stay in this
			// order so that positional binding matches the SQL.
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[11] ,ref info.Kaiji2 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[12] ,ref info.Nichiji2 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[13] ,ref info.RaceNum2 ,2 ,ref config );

			//----------------------
			// 【３】発売対象１～１０レース
			//       (JRA場）～（回）  ～ （日）～（Ｒ） 
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[14] ,ref info.JyoCD3 ,2 ,ref config );
			// Slot 3 uses parameter indexes 14 to 17.
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[15] ,ref info.Kaiji3 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[16] ,ref info.Nichiji3 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[17] ,ref info.RaceNum3 ,2 ,ref config );

			//----------------------
			// 【４】発売対象１～１０レース
			//       (JRA場）～（回）  ～ （日）～（Ｒ） 
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[18] ,ref info.JyoCD4 ,2 ,ref config );
			// Slot 4 uses parameter indexes 18 to 21.
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[19] ,ref info.Kaiji4 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[20] ,ref info.Nichiji4 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[21] ,ref info.RaceNum4 ,2 ,ref config );

			//----------------------
			// 【５】発売対象１～１０レース
			//       (JRA場）～（回）  ～ （日）～（Ｒ） 
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[22] ,ref info.JyoCD5 ,2 ,ref config );
			// Slot 5 uses parameter indexes 22 to 25. After it come the reserved field, the vote
			// counts, the three flags and the two carryover amounts, up to index 37.
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[23] ,ref info.Kaiji5 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[24] ,ref info.Nichiji5 ,2 ,ref config );
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[25] ,ref info.RaceNum5 ,2 ,ref config );

			//----------------------
			// 予備
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[26] ,ref info.reserved2 ,6 ,ref config );

			//----------------------
			// 発売票数
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[27] ,ref info.Hatsubai_Hyo ,11 ,ref config );

			//----------------------
			// 有効票数【１】
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[28] ,ref info.YukoHyosu1 ,11 ,ref config );

			//----------------------
			// 有効票数【２】
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[29] ,ref info.YukoHyosu2 ,11 ,ref config );

			//----------------------
			// 有効票数【３】
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[30] ,ref info.YukoHyosu3 ,11 ,ref config );

			//----------------------
			// 有効票数【４】
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[31] ,ref info.YukoHyosu4 ,11 ,ref config );

			//----------------------
			// 有効票数【５】
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[32] ,ref info.YukoHyosu5 ,11 ,ref config );

			//----------------------
			// 返還フラグ
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[33] ,ref info.HenkanFlag ,1 ,ref config );

			//----------------------
			// 不成立フラグ
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[34] ,ref info.FuseirituFlag ,1 ,ref config );

			//----------------------
			// 適中者なしフラグ
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[35] ,ref info.TekichunashiFlag ,1 ,ref config );

			//----------------------
			// 繰越金（初期）
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[36] ,ref info.CarryoverSyoki ,15 ,ref config );

			//----------------------
			// 繰越金（残高）
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[37] ,ref info.CarryoverZandaka ,15 ,ref config );

			#endregion

		}

		/// <summary>
		/// Binds the same two parameter definitions, indexes 3 and 4, that CheckUpdateNeed uses.
		/// The header key is therefore year plus month-day only.
		/// </summary>
		public void SetInfoParentKey(ref DbCommand cmd, ref JYUSYOSIKI_HEAD info) 
		{
			#region パラメータ　セット''

			//----------------------
			// 競走年
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[3] , ref info.Year ,4 ,ref config );

			//----------------------
			// 競走月日
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI_HEAD[4] , ref info.MonthDay ,4 ,ref config );

			#endregion

		}

		/// <summary>
		/// The child parameters follow ParamJYUSYOSIKI indexes 0 to 5. Creation time comes first,
		/// which is why the key helper below starts at index 1.
		/// </summary>
		public void SetInfoChild(ref DbCommand cmd, ref JYUSYOSIKI info) 
		{

			#region パラメータ　セット''
			//----------------------
			// 作成年月日
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[0] , ref info.MakeDate ,8  ,ref config );

			//----------------------
			// 競走年
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[1] , ref info.Year ,4 ,ref config );

			//----------------------
			// 競走月日
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[2] , ref info.MonthDay ,4 ,ref config );

			//----------------------
			// 組番（単）
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[3] , ref info.Kumi ,10 ,ref config );

			//----------------------
			// 重勝式払戻金
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[4] , ref info.PayJyushosiki ,9 ,ref config );

			//----------------------
			// 適中票数
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[5] , ref info.TekichuHyo  ,10 ,ref config );
			#endregion

		}
		
		/// <summary>
		/// The child key is the combination number within a year and month-day. Two rows with the
		/// same Kumi on the same day map to one stored row.
		/// </summary>
		public void SetInfoChildKey(ref DbCommand cmd, ref JYUSYOSIKI info) 
		{

			#region パラメータ　セット''
			//----------------------
			// 競走年
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[1] , ref info.Year ,4 ,ref config );

			//----------------------
			// 競走月日
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[2] , ref info.MonthDay ,4 ,ref config );

			//----------------------
			// 組番（単）
			//----------------------
			ECoreImportBase.SetParam( ref cmd, ref ECoreSql.ParamJYUSYOSIKI[3] , ref info.Kumi ,10 ,ref config );
			#endregion

		}
		
		#endregion

		//======================================================================================
		//
		//＜＜＜　クローザー　＞＞＞
		//
		//======================================================================================
		//--------------------------------------------------------------------------------------
		/// <summary>　リソースを解放する </summary>				
		//--------------------------------------------------------------------------------------
		public override void Close()
		{
			// Closing only clears references through Dispose.
			Dispose( );
		}
		//--------------------------------------------------------------------------------------
		/// <summary>　接続・コマンド等への参照を削除する </summary>				
		//--------------------------------------------------------------------------------------
		public override void Dispose()
		{
			// Only the references are cleared: the connection and commands are not closed or
			// disposed here. Because the fields are static, this also clears them for any other
			// live instance.
			if (con != null)
				con = null;

			if (config != null)
				config = null;

			// The reader reference is dropped here; CheckUpdateNeed has already closed it after
			// each use.
			if (dr != null)
				dr = null;

			// The parent and child commands are set to null for both the N and S sets.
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

			// The header-lookup commands are cleared last. Using the instance after this point
			// would fail, because every command reference is null.
			if (cmdKBN_SEL_N != null)
				cmdKBN_SEL_N = null;

			if (cmdKBN_SEL_S != null)
				cmdKBN_SEL_S = null;

		}
        #endregion
    }
}
