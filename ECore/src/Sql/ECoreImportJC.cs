/*
 * Imports one KISYU_CHANGE record into the database. Add fills a new JV_JC through SetData with
 * the configured encoding and hands its parentInfo to AddParent. In UPDATE_QUICK mode, AddParent
 * runs a keyed select of MakeDate and chooses one of three outcomes: insert when the row is
 * missing, update when the file's value sorts later, or nothing otherwise. The constructor puts
 * the connection, the config and four reusable commands into static fields, so all instances share
 * them and Add needs the constructor to have run first.
 */
using ECore.Struct;
using ECore.Util;
using ECore.Code;
using System;
using System.Data.Common;


namespace ECore.Sql
{
	internal class ECoreImportJC: ECoreImportBase
	{
		/// <summary>
		/// Replaced by each Add with the newly read record.
		/// </summary>
		static JV_JC info;
		static DbConnection con;
		static ECoreConfig config;
		static DbDataReader dr;
		static DbCommand cmdP00_SEL_S;
		static DbCommand cmdP00_INS_S;
		static DbCommand cmdP00_DEL_S;
		static DbCommand cmdP00_UPD_S;
		/// <summary>
		/// Each command gets its SQL from ECoreSql once. The same objects are then reused for every
		/// record, so their parameter collections persist between calls.
		/// </summary>
		public ECoreImportJC(ref DbConnection cn, ref ECoreConfig eConfig)
		{
			config = eConfig;
			con = cn;
			cmdP00_SEL_S = con.CreateCommand();
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_KISYU_CHANGE;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_KISYU_CHANGE;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_KISYU_CHANGE;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_KISYU_CHANGE;
		}
		
		/// <summary>
		/// The parent count added to the result is 1 for an insert or update, and 0 when nothing
		/// was written or the mode is not UPDATE_QUICK.
		/// </summary>
		public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			UPDATE_RECORD ret = new UPDATE_RECORD();
			ret.init();
			int t = 0;
			info =new JV_JC();
			info.SetData(config.Encode);
			t = this.AddParent(ref info.parentInfo,upMode);
			ret.addParent(t);
			return ret;
		}
		public int AddParent(ref KISYU_CHANGE info, EnumUpdate upMode)
		{
			EnumIsExist isE ;
			int ret =0;
			// Modes other than UPDATE_QUICK skip every database call and return 0.
			if(upMode == EnumUpdate.UPDATE_QUICK){
				isE = this.CheckExistParent(ref info, ref cmdP00_SEL_S);
				if(isE.Equals(EnumIsExist.NOT_EXIST)){
					this.InsertDBParent(ref info,ref cmdP00_INS_S);
					ret ++;
				}
				else
				{
					// An EXIST_NEW result reaches neither branch, leaving the stored row as it is.
					if(isE.Equals(EnumIsExist.EXIST_OLD))
					{
						this.UpdateDBParent(ref info,ref cmdP00_UPD_S);
						ret ++;
					}
				}
			}
			return ret;
		}
		
		private EnumIsExist CheckExistParent(ref KISYU_CHANGE info, ref DbCommand cmd)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ検索用のSQL DbCommandクラスを受け取り、
			// 該当データ存在チェックを行います。

			// 戻り値は EnumIsExist クラスで定義されています。
			EnumIsExist ret = EnumIsExist.NOT_EXIST;

			string MakeDate = null;

			object cnt = null;

			// Prepareを使用するかどうかで分岐する。
			if (config.UsePrepare()){
				// This is checked before the fill, so Prepare is called only when the command had
				// no parameters on entry.
				bool check = (cmd.Parameters.Count == 0);
				// Set to 0 before every fill, whether prepared or not, so each binding pass
				// restarts from zero.
				_fillIdx = 0;
				// 主キーをSQLにセットして、SQLを実行し、該当データのMAKEDATE列を取得する。
				SetInfoParentKey(ref cmd, ref info);
				// 実行前にPrepareする。プロバイダの仕様でPrepareによっては非対応も。
				if(check) cmd.Prepare();
			}
			else{
				// Prepareを使用しない場合はクリアしてセットする。
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}

			// 取得結果をすでにインポート済みのデータのMAKEDATE列との比較を行い、
			// 以下の戻り値を返す。
			// 該当レコードが存在しない（取得結果が空の時） = NOT_EXIST
			// 該当レコードが存在する（データファイルのMAKEDATEのほうが大きい）場合 =  EXIST_OLD
			// 該当レコードが存在する（データ内容に変化が無いのでアップデートしない）場合 =  EXIST_NEW
			cnt = cmd.ExecuteScalar();
			// A missing row yields null from ExecuteScalar, and a null MakeDate column yields
			// DBNull; either gives NOT_EXIST.
			if (System.DBNull.Value.Equals(cnt) | (cnt == null)){
				ret = EnumIsExist.NOT_EXIST;
			}
			else{
				MakeDate = Convert.ToString(cnt);
				// The comparison is case-sensitive and culture-aware. For example, a file value of
				// "12345679" against a stored "12345678" compares greater, giving EXIST_OLD and an
				// update. An equal or earlier file value gives EXIST_NEW, so an older or repeated
				// record never overwrites a newer one.
				if (String.Compare(info.MakeDate,MakeDate,false) > 0){
					ret = EnumIsExist.EXIST_OLD;
				}
				else{
					ret = EnumIsExist.EXIST_NEW;
				}
			}
			return ret;
		}

		public void InsertDBParent(ref KISYU_CHANGE info, ref DbCommand cmd)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットし、発行する。

			// Prepareを使用するかどうかで分岐する。
			if (config.UsePrepare()){
				bool check = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				// 構造体の要素をSQLにセット。
				SetInfoParent(ref cmd, ref info);
				// 実行前にPrepareする。プロバイダの仕様でPrepareによっては非対応も。
				if(check) cmd.Prepare();
			}
			else{
				// Prepareを使用しない場合はクリアしてセットする。
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// Exactly one affected row is required; any other count raises ER705.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("KISYU_CHANGEデータのInsertに失敗しました。", EnumError.ER705);
			}
		}

		public void DeleteDBParent(ref KISYU_CHANGE info, ref DbCommand cmd)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ削除用のSQL DbCommandクラスを受け取り、
			// 該当データ削除SQLに必要な値をセットし、発行する。
			
			// Prepareを使用するかどうかで分岐する。
			if (config.UsePrepare()){
				bool check = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				// 主キーをSQLにセット。
				SetInfoParentKey(ref cmd, ref info);
				// 実行前にPrepareする。プロバイダの仕様でPrepareによっては非対応も。
				if(check) cmd.Prepare();
			}
			else{
				// Prepareを使用しない場合はクリアしてセットする。
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}

			// Only the 7 key values are bound here. A count other than one raises ER706.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("KISYU_CHANGEデータの削除に失敗しました。", EnumError.ER706);
			}
		}
		public void UpdateDBParent(ref KISYU_CHANGE info, ref DbCommand cmd)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットし、発行する。

			// Prepareを使用するかどうかで分岐する。
			if (config.UsePrepare()){
				bool check = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				// 構造体の要素をSQLにセット。
				SetInfoParent(ref cmd, ref info);
				// 実行前にPrepareする。プロバイダの仕様でPrepareによっては非対応も。
				if(check) cmd.Prepare();
			}
			else{
				// Prepareを使用しない場合はクリアしてセットする。
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParent(ref cmd, ref info);
			}

			// パラメータにName指定が無い場合、WHERE句用に主キーを続けてセットする
			if(config.IsNotNameParam())SetInfoParentKey(ref cmd, ref info);

			// When IsNotNameParam holds, the 20 field values are followed by the 7 key values. The
			// SQL must expect that positional order, and a count other than one raises ER714.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("KISYU_CHANGEデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}
		/// <summary>
		/// Binds all 20 entries of ParamKISYU_CHANGE, 0 through 19, in index order, pairing each
		/// with a struct field and a number, such as 34 for the two jockey names. Insert and update
		/// rely on this full set.
		/// </summary>
		public void SetInfoParent(ref DbCommand cmd, ref KISYU_CHANGE info)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットする。

			
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[0], ref info.RecordSpec, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[1], ref info.DataKubun, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[2], ref info.MakeDate, 8 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[3], ref info.Year, 4 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[4], ref info.MonthDay, 4 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[5], ref info.JyoCD, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[6], ref info.Kaiji, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[7], ref info.Nichiji, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[8], ref info.RaceNum, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[9], ref info.HappyoTime, 8 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[10], ref info.Umaban, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[11], ref info.Bamei, 36 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[12], ref info.AtoFutan, 3 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[13], ref info.AtoKisyuCode, 5 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[14], ref info.AtoKisyuName, 34 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[15], ref info.AtoMinaraiCD, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[16], ref info.MaeFutan, 3 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[17], ref info.MaeKisyuCode, 5 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[18], ref info.MaeKisyuName, 34 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[19], ref info.MaeMinaraiCD, 1 ,ref config);


		}

		/// <summary>
		/// Binds the 7 key entries 3, 5, 6, 7, 8, 9 and 10. HappyoTime at entry 9 is part of this
		/// key, so a later change for the same horse at a different time is treated as a separate
		/// row. MonthDay and the before/after fields are left out.
		/// </summary>
		public void SetInfoParentKey(ref DbCommand cmd, ref KISYU_CHANGE info)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットする。


			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[8], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[9], ref info.HappyoTime, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamKISYU_CHANGE[10], ref info.Umaban, 2, ref config);

		}
		public override void Close()
		{
			Dispose();
		}
		// 廃棄処理
		public override void Dispose()
		{
			// Drops the static references only; the connection and the commands are not closed or
			// disposed here.
			if(con != null) con = null;
			if(config != null) config = null;
			if(dr !=null)dr = null;
			if(cmdP00_DEL_S !=null)cmdP00_DEL_S = null;
			if(cmdP00_INS_S!=null)cmdP00_INS_S = null;
			if(cmdP00_SEL_S!=null)cmdP00_SEL_S = null;
		}
	}
}
