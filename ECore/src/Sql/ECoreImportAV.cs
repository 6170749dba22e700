/*
 * Imports one TORIKESI_JYOGAI record into the database. Add builds a fresh JV_AV, fills it through
 * SetData with the configured encoding, and passes its parentInfo to AddParent. In UPDATE_QUICK
 * mode, AddParent looks up the stored MakeDate by key. It inserts when no row is found, and
 * updates when the file's MakeDate sorts after the stored one. The connection, the config and the
 * four commands are static fields set by the constructor, so every instance shares them and the
 * constructor must run before Add.
 */
using ECore.Struct;
using ECore.Util;
using ECore.Code;
using System;
using System.Data.Common;


namespace ECore.Sql
{
	internal class ECoreImportAV: ECoreImportBase
	{
		/// <summary>
		/// Holds the record built by the latest Add; each call replaces it.
		/// </summary>
		static JV_AV info;
		static DbConnection con;
		static ECoreConfig config;
		static DbDataReader dr;
		static DbCommand cmdP00_SEL_S;
		static DbCommand cmdP00_INS_S;
		static DbCommand cmdP00_DEL_S;
		static DbCommand cmdP00_UPD_S;
		/// <summary>
		/// Creates one command per operation and gives each its SQL text from ECoreSql. Each
		/// command object is reused for every record, which lets the prepared branch prepare it
		/// only once.
		/// </summary>
		public ECoreImportAV(ref DbConnection cn, ref ECoreConfig eConfig)
		{
			config = eConfig;
			con = cn;
			cmdP00_SEL_S = con.CreateCommand();
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();
			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_TORIKESI_JYOGAI;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_TORIKESI_JYOGAI;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_TORIKESI_JYOGAI;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_TORIKESI_JYOGAI;
		}
		
		/// <summary>
		/// The returned UPDATE_RECORD receives a parent count of 1 when a row was inserted or
		/// updated, and 0 otherwise.
		/// </summary>
		public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			UPDATE_RECORD ret = new UPDATE_RECORD();
			ret.init();
			int t = 0;
			info =new JV_AV();
			info.SetData(config.Encode);
			t = this.AddParent(ref info.parentInfo,upMode);
			ret.addParent(t);
			return ret;
		}
		public int AddParent(ref TORIKESI_JYOGAI info, EnumUpdate upMode)
		{
			EnumIsExist isE ;
			int ret =0;
			// Only UPDATE_QUICK does any work; any other mode returns 0 without touching the
			// database.
			if(upMode == EnumUpdate.UPDATE_QUICK){
				isE = this.CheckExistParent(ref info, ref cmdP00_SEL_S);
				if(isE.Equals(EnumIsExist.NOT_EXIST)){
					this.InsertDBParent(ref info,ref cmdP00_INS_S);
					ret ++;
				}
				else
				{
					// EXIST_NEW matches neither branch, so the stored row is kept and the count
					// stays 0.
					if(isE.Equals(EnumIsExist.EXIST_OLD))
					{
						this.UpdateDBParent(ref info,ref cmdP00_UPD_S);
						ret ++;
					}
				}
			}
			return ret;
		}
		
		private EnumIsExist CheckExistParent(ref TORIKESI_JYOGAI info, ref DbCommand cmd)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ検索用のSQL DbCommandクラスを受け取り、
			// 該当データ存在チェックを行います。

			// 戻り値は EnumIsExist クラスで定義されています。
			EnumIsExist ret = EnumIsExist.NOT_EXIST;

			string MakeDate = null;

			object cnt = null;

			// Prepareを使用するかどうかで分岐する。
			if (config.UsePrepare()){
				// The count is read before filling, so Prepare runs only on a call where the
				// command started with no parameters.
				bool check = (cmd.Parameters.Count == 0);
				// Reset before every fill, in both branches, so binding starts over from zero for
				// this command.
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
			// ExecuteScalar gives null when no row matches and DBNull when the column is null;
			// both mean NOT_EXIST. The non-short-circuit | evaluates both tests, which is harmless
			// here.
			if (System.DBNull.Value.Equals(cnt) | (cnt == null)){
				ret = EnumIsExist.NOT_EXIST;
			}
			else{
				MakeDate = Convert.ToString(cnt);
				// This is a case-sensitive, culture-aware string comparison. With equal-length
				// digit strings, "12345679" against a stored "12345678" gives > 0, so the result
				// is EXIST_OLD and the row is updated. Equal values give 0 and EXIST_NEW, so
				// importing the same record again changes nothing.
				if (String.Compare(info.MakeDate,MakeDate,false) > 0){
					ret = EnumIsExist.EXIST_OLD;
				}
				else{
					ret = EnumIsExist.EXIST_NEW;
				}
			}
			return ret;
		}

		public void InsertDBParent(ref TORIKESI_JYOGAI info, ref DbCommand cmd)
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

			// Zero affected rows or several affected rows both count as failure and raise ER705.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("TORIKESI_JYOGAIデータのInsertに失敗しました。", EnumError.ER705);
			}
		}

		public void DeleteDBParent(ref TORIKESI_JYOGAI info, ref DbCommand cmd)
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

			// Deletes by key only, through SetInfoParentKey; any affected count other than one
			// raises ER706.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("TORIKESI_JYOGAIデータの削除に失敗しました。", EnumError.ER706);
			}
		}
		public void UpdateDBParent(ref TORIKESI_JYOGAI info, ref DbCommand cmd)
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

			// With unnamed parameters, the command now holds the 13 field values followed by the 6
			// key values, and that order must match the SQL text.
			if (cmd.ExecuteNonQuery() != 1){
				throw new ECoreException("TORIKESI_JYOGAIデータのUpdateに失敗しました。", EnumError.ER714);
			}
		}
		/// <summary>
		/// Binds entries 0 through 12 of ParamTORIKESI_JYOGAI in index order, each with a struct
		/// field and a number, for example 36 for Bamei. Insert and update use this full set.
		/// </summary>
		public void SetInfoParent(ref DbCommand cmd, ref TORIKESI_JYOGAI info)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットする。

			
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[0], ref info.RecordSpec, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[1], ref info.DataKubun, 1 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[2], ref info.MakeDate, 8 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[3], ref info.Year, 4 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[4], ref info.MonthDay, 4 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[5], ref info.JyoCD, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[6], ref info.Kaiji, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[7], ref info.Nichiji, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[8], ref info.RaceNum, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[9], ref info.HappyoTime, 8 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[10], ref info.Umaban, 2 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[11], ref info.Bamei, 36 ,ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[12], ref info.JiyuKubun, 3 ,ref config);


		}

		/// <summary>
		/// Binds the 6 key fields, at entries 3, 5, 6, 7, 8 and 10; MonthDay and the descriptive
		/// fields are left out. Select and delete use this set, and update appends it.
		/// </summary>
		public void SetInfoParentKey(ref DbCommand cmd, ref TORIKESI_JYOGAI info)
		{
			// 引数としてデータファイルから読み込んだ構造体へのポインタと、該当データ用のSQL DbCommandクラスを受け取り、
			// SQLに必要な値をセットする。


			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[3], ref info.Year, 4, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[5], ref info.JyoCD, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[6], ref info.Kaiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[7], ref info.Nichiji, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[8], ref info.RaceNum, 2, ref config);
			SetParam(ref cmd, ref ECoreSql.ParamTORIKESI_JYOGAI[10], ref info.Umaban, 2, ref config);

		}
		public override void Close()
		{
			Dispose();
		}
		// 廃棄処理
		public override void Dispose()
		{
			// Only sets the shared static references to null. It does not call Close or Dispose on
			// the connection or the commands.
			if(con != null) con = null;
			if(config != null) config = null;
			if(dr !=null)dr = null;
			if(cmdP00_DEL_S !=null)cmdP00_DEL_S = null;
			if(cmdP00_INS_S!=null)cmdP00_INS_S = null;
			if(cmdP00_SEL_S!=null)cmdP00_SEL_S = null;
		}
	}
}
