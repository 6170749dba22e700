/*
 * Imports one TENKO_BABA record into the database. Add creates a JV_JE...
 */
using ECore.Struct;
using ECore.Util;
using ECore.Code;
using System;
using System.Data.Common;


namespace ECore.Sql
{
	internal class ECoreImportWE: ECoreImportBase
	{
		/// <summary>
		/// Each Add overwrites this with the record it just read.
		/// </summary>
		static JV_WE info;
		static DbConnection con;
		static ECoreConfig config;
		static DbDataReader dr;
		static DbCommand cmdP00_SEL_S;
		static DbCommand cmdP00_INS_S;
		static DbCommand cmdP00_DEL_S;
		static DbCommand cmdP00_UPD_S;
		/// <summary>
		/// Creates the select, insert, delete and update commands on the given connection and loads
		/// their SQL from ECoreSql. They are reused for every record rather than rebuilt.
		/// </summary>
		public ECoreImportWE(ref DbConnection cn, ref ECoreConfig eConfig)
		{
			config = eConfig;
			con = cn;
			cmdP00_SEL_S = con.CreateCommand();
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_TENKO_BABA;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_TENKO_BABA;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_TENKO_BABA;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_TENKO_BABA;
		}
		
		/// <summary>
		/// The result's parent count is 1 after an insert or update, and 0 otherwise.
		/// </summary>
		public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			UPDATE_RECORD ret = new UPDATE_RECORD();
			ret.init();
			int t = 0;
			info =new JV_WE();
			info.SetData(config.Encode);
			t = this.AddParent(ref info.parentInfo,upMode);
			ret.addParent(t);
			return ret;
		}
		public int AddParent(ref TENKO_BABA info, EnumUpdate upMode)
		{
			EnumIsExist isE ;
			int ret =0;
			// Any mode other than UPDATE_QUICK leaves the database untouched and returns 0.
			if(upMode == EnumUpdate.UPDATE_QUICK){
				isE = this.CheckExistParent(ref info, ref cmdP00_SEL_S);
				if(isE.Equals(EnumIsExist.NOT_EXIST)){
					this.InsertDBParent(ref info,ref cmdP00_INS_S);
					ret ++;
				}
				else
				{
					// For EXIST_NEW, nothing is written and the count stays 0.
					if(isE.Equals(EnumIsExist.EXIST_OLD))
					{
						this.UpdateDBParent(ref info,ref cmdP00_UPD_S);
						ret ++;
					}
				}
			}
			return ret;
		}
		
		private EnumIsExist CheckExistParent(ref TENKO_BABA info, ref DbCommand cmd)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ検索用のSQL DbCommandクラスを受け取り、
			// 該当データ存在チェックを行います。

			// 戻り値は EnumIsExist クラスで定義されています。
			EnumIsExist ret = EnumIsExist.NOT_EXIST;

			string MakeDate = null;

			object cnt = null;

			// Prepareを使用するかどうかで分岐する。
			if (config.UsePrepare()){
				// Taken before binding, so Prepare runs only on a call that began with an empty
				// parameter collection.
				bool check = (cmd.Parameters.Count == 0);
				// Cleared to 0 ahead of every fill in both branches, so each pass of SetParam
				// calls starts afresh.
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
			// No matching row gives null, and a null column gives DBNull; both lead to NOT_EXIST
			// and an insert.
			if (System.DBNull.Value.Equals(cnt) | (cnt == null)){
				ret = EnumIsExist.NOT_EXIST;
			}
			else{
				MakeDate = Convert.ToString(cnt);
				// The comparison is case-sensitive and culture-aware. A file MakeDate of
				// "12345679" against a stored "12345678" gives > 0 and EXIST_OLD. The same value
				// gives 0 and EXIST_NEW, so a repeated import leaves the row unchanged.
				if (String.Compare(info.MakeDate,MakeDate,false) > 0){
					ret = EnumIsExist.EXIST_OLD;
				}
				else{
					ret = EnumIsExist.EXIST_NEW;
				}
			}
			return ret;
		}

		public void InsertDBParent(ref TENKO_BABA info, ref DbCommand cmd)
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

			// Anything other than exactly one inserted row raises ER705.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("TENKO_BABAデータのInsertに失敗しました。", EnumError.ER705);
			}
		}

		public void DeleteDBParent(ref TENKO_BABA info, ref DbCommand cmd)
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

			// The delete binds only the 6 key values and raises ER706 unless exactly one row was
			// removed.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("TENKO_BABAデータの削除に失敗しました。", EnumError.ER706);
			}
		}
		public void UpdateDBParent(ref TENKO_BABA info, ref DbCommand cmd)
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

			// With unnamed parameters, the 16 field values come first and the 6 key values follow.
			// The SQL must take them in that order, and a count other than one raises ER714.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("TENKO_BABAデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}
		/// <summary>
		/// Binds entries 0 through 15 of ParamTENKO_BABA in index order, each with a struct field
		/// and a number. This record has no race or horse number: entry 8 is HappyoTime and entry 9
		/// is HenkoID.
		/// </summary>
		public void SetInfoParent(ref DbCommand cmd, ref TENKO_BABA info)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットする。

			
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[0], ref info.RecordSpec, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[1], ref info.DataKubun, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[2], ref info.MakeDate, 8 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[3], ref info.Year, 4 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[4], ref info.MonthDay, 4 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[5], ref info.JyoCD, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[6], ref info.Kaiji, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[7], ref info.Nichiji, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[8], ref info.HappyoTime, 8 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[9], ref info.HenkoID, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[10], ref info.AtoTenkoCD, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[11], ref info.AtoSibaBabaCD, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[12], ref info.AtoDirtBabaCD, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[13], ref info.MaeTenkoCD, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[14], ref info.MaeSibaBabaCD, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[15], ref info.MaeDirtBabaCD, 1 ,ref config);


		}

		/// <summary>
		/// The key is entries 3, 5, 6, 7, 8 and 9: Year, JyoCD, Kaiji, Nichiji, HappyoTime and
		/// HenkoID. Changes at different times or with a different HenkoID therefore become
		/// separate rows. MonthDay and the before/after codes are not part of the key.
		/// </summary>
		public void SetInfoParentKey(ref DbCommand cmd, ref TENKO_BABA info)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットする。


			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[8], ref info.HappyoTime, 8, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTENKO_BABA[9], ref info.HenkoID, 1, ref config);

		}
		public override void Close()
		{
			Dispose();
		}
		// 廃棄処理
		public override void Dispose()
		{
			// Nulls the static references without closing the connection or disposing the
			// commands.
			if(con != null) con = null;
			if(config != null) config = null;
			if(dr !=null)dr = null;
			if(cmdP00_DEL_S !=null)cmdP00_DEL_S = null;
			if(cmdP00_INS_S!=null)cmdP00_INS_S = null;
			if(cmdP00_SEL_S!=null)cmdP00_SEL_S = null;
		}
	}
}
