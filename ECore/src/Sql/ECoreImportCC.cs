/*
 * Mirrors course-change records into the database one record at a time. Add fills a fresh JV_CC
 * using the configured encoding and hands its parentInfo to AddParent, which looks the row up by
 * its key fields and then inserts it, updates it or leaves it alone. The connection, config and
 * four commands live in static fields, so the constructor must run before Add, and any later
 * constructor call rebinds them for every instance. Each command is filled by SetInfoParent or
 * SetInfoParentKey in COURSE_CHANGE_PARAM order, and Dispose drops the references.
 */
namespace ECore.Sql
{
    using System;
    using System.Windows.Forms;
    using ECore.Code;
    using ECore.Struct;

    // 通常モードのコース変更 (JVData_Struct.COURSE_CHANGE対応)
    internal class ECoreImportCC : ECoreImportBase
    {
		/// <summary>
		/// Static and replaced by each Add call, so after Add has run it holds the record read by
		/// the latest call.
		/// </summary>
		private static JV_CC info = new JV_CC();
		private static System.Data.Common.DbConnection con;
		private static ECore.Util.ECoreConfig config;
		private static System.Data.Common.DbDataReader dr;

		// SEL
		static System.Data.Common.DbCommand cmdP00_SEL_S;
		// INS
		static System.Data.Common.DbCommand cmdP00_INS_S;
		// DEL
		static System.Data.Common.DbCommand cmdP00_DEL_S;
		// UPD
		static System.Data.Common.DbCommand cmdP00_UPD_S;

		/// <summary>
		/// Creates the four commands on the given connection and sets only their SQL text; nothing
		/// is bound here, so the first fill in each method sees an empty parameter collection.
		/// </summary>
		public ECoreImportCC(ref System.Data.Common.DbConnection cn, ref ECore.Util.ECoreConfig eConfig)
		{
			config = eConfig;
			con = cn;
			cmdP00_SEL_S = con.CreateCommand();
			cmdP00_INS_S = con.CreateCommand();
			cmdP00_DEL_S = con.CreateCommand();
			cmdP00_UPD_S = con.CreateCommand();

			cmdP00_SEL_S.CommandText = ECoreSql.SelectS_COURSE_CHANGE;
			cmdP00_INS_S.CommandText = ECoreSql.InsertS_COURSE_CHANGE;
			cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_COURSE_CHANGE;
			cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_COURSE_CHANGE;
		}

		/// <summary>
		/// Returns an UPDATE_RECORD whose parent count is 0 or 1, the value AddParent reports for
		/// the single record read here.
		/// </summary>
		public override UPDATE_RECORD Add(EnumUpdate upMode)
		{
			UPDATE_RECORD addRecord = new UPDATE_RECORD();
			addRecord.init();
			int addCount = 0;
			info = new ECore.Struct.JV_CC();
			info.SetData(config.Encode);
			addCount = AddParent(ref info.parentInfo, upMode);
			addRecord.addParent(addCount);
			return addRecord;
		}

		//  ------ COURSE_CHANGEテーブル処理 -------
		// ＤＢにKeyListが無ければ、Insert　KeyListが有りデータ新ければUpdate 出なければ何もしない
		public int AddParent(ref ECore.Struct.COURSE_CHANGE info, EnumUpdate upMode)
		{
			EnumIsExist existence;
			int addCountParent = 0;

			// Only EnumUpdate.UPDATE_QUICK does any database work; every other mode returns 0
			// without running a command.
			if (upMode == EnumUpdate.UPDATE_QUICK)
			{
				existence = CheckExistParent(ref info, ref cmdP00_SEL_S);
				// NOT_EXIST inserts and EXIST_OLD updates, each counting 1; EXIST_NEW falls
				// through and counts nothing, so a stored row at least as new as the incoming one
				// is kept.
				if (existence.Equals(EnumIsExist.NOT_EXIST))
				{
					InsertDBParent(ref info, ref cmdP00_INS_S);
					addCountParent++;
				}
				else if (existence.Equals(EnumIsExist.EXIST_OLD))
				{
					UpdateDBParent(ref info, ref cmdP00_UPD_S);
					addCountParent++;
				}
			}
			return addCountParent;
		}

		// 念の為レコード存在チェック行います
		// DBにレコードがあるか無いか調べます。
		private EnumIsExist CheckExistParent(ref ECore.Struct.COURSE_CHANGE info, ref System.Data.Common.DbCommand cmd)
		{
			EnumIsExist ret = EnumIsExist.NOT_EXIST;
			string dataMakeDate = null;
			object obj = null;

			// With preparing on, parameters are not cleared, and Prepare runs only if the command
			// had none before this fill; with it off, the collection is cleared on each call and
			// the command is never prepared. _fillIdx is reset to 0 before the fill in both
			// branches.
			if(config.UsePrepare())
			{
				bool isFirst = (cmd.Parameters.Count == 0);
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
				if(isFirst)cmd.Prepare();
			}else
			{
				cmd.Parameters.Clear();
				_fillIdx = 0;
				SetInfoParentKey(ref cmd, ref info);
			}
			// ExecuteScalar gives null when no row matches and DBNull when the first column is SQL
			// NULL; both are treated as no existing row.
			obj = cmd.ExecuteScalar();
			if (System.DBNull.Value.Equals(obj) || (obj == null))
			{
				ret = EnumIsExist.NOT_EXIST;
			}
			else
			{
				dataMakeDate = System.Convert.ToString(obj);
				// The MakeDate strings go through string.Compare, so the incoming value must sort
				// strictly after the stored one: incoming "12345679" against stored "12345678"
				// gives EXIST_OLD, while equal strings give EXIST_NEW and no update.
				if (string.Compare(info.MakeDate, dataMakeDate) > 0)
				{
					ret = EnumIsExist.EXIST_OLD;
				}
				else
				{
					ret = EnumIsExist.EXIST_NEW;
				}
			}
			return ret;
		}


        // 指定したJV_CCからｲﾝｻｰﾄします
        public void InsertDBParent(ref ECore.Struct.COURSE_CHANGE info, ref System.Data.Common.DbCommand cmd )
        {
            if(config.UsePrepare())
            {
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (isFirst) cmd.Prepare();
            }else {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // Any affected-row count other than 1, zero included, raises ER705.
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 複数件更新されていたらエラー
                throw new ECore.Util.ECoreException("COURSE_CHANGEデータのInsertに失敗しました。", EnumError.ER705);
            }
        }


        // 指定したJV_CCをDBから削除します
        public void DeleteDBParent(ref  ECore.Struct.COURSE_CHANGE info, ref System.Data.Common.DbCommand cmd )
        {
            if(config.UsePrepare())
            {
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
                if (isFirst) cmd.Prepare();
            }else {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 複数件更新されていたらエラー
                throw new ECore.Util.ECoreException("COURSE_CHANGEデータの削除に失敗しました。", EnumError.ER706);
            }
        }


        // 指定したJV_CCから情報を更新
        public void UpdateDBParent(ref  ECore.Struct.COURSE_CHANGE info, ref System.Data.Common.DbCommand cmd )
        {
            if(config.UsePrepare())
            {
                bool isFirst = (cmd.Parameters.Count == 0);
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
                if (isFirst) cmd.Prepare();
            }else {
                cmd.Parameters.Clear();
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }
            // When IsNotNameParam is true, the six key fields are bound a second time after the
            // full field set, so the command carries the key values twice; otherwise only the full
            // set is bound.
            if(config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("COURSE_CHANGEデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }

		/// <summary>
		/// Binds all fifteen fields in COURSE_CHANGE_PARAM order; the number after each field is
		/// the length passed to SetParam, such as 8 for MakeDate and HappyoTime.
		/// </summary>
		public void SetInfoParent(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.COURSE_CHANGE info)
		{
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.RecordSpec], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.DataKubun], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.MakeDate], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.Year], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.MonthDay], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.JyoCD], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.Kaiji], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.Nichiji], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.RaceNum], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.HappyoTime], ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.AtoKyori], ref info.AtoKyori, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.AtoTruckCD], ref info.AtoTruckCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.MaeKyori], ref info.MaeKyori, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.MaeTruckCD], ref info.MaeTruckCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.JiyuCD], ref info.JiyuCD, 1, ref config);
		}

		/// <summary>
		/// Binds the six key fields only; MonthDay and MakeDate are not among them, so
		/// CheckExistParent can look a row up by key and then compare its MakeDate.
		/// </summary>
		public void SetInfoParentKey(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.COURSE_CHANGE info)
		{
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.Year], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.JyoCD], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.Kaiji], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.Nichiji], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.RaceNum], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamCOURSE_CHANGE[(int)COURSE_CHANGE_PARAM.HappyoTime], ref info.HappyoTime, 8, ref config);
		}



        public override void Close()
		{
			Dispose();
		}

		/// <summary>
		/// Sets the static references to null, so this class needs its constructor to run again
		/// before the next Add.
		/// </summary>
		public override void Dispose()
		{
			if (con != null) con = null;
			if (config != null) config = null;
			if (dr != null) dr = null;

            if (cmdP00_DEL_S != null) cmdP00_DEL_S = null;
            if (cmdP00_INS_S != null) cmdP00_INS_S = null;
            if (cmdP00_SEL_S != null) cmdP00_SEL_S = null;
		}
    }

	/// <summary>
	/// ParamCOURSE_CHANGE の添字（Insert文の列順）
	/// </summary>
	internal enum COURSE_CHANGE_PARAM
	{
		/// <summary>
		/// Indexes into ECoreSql.ParamCOURSE_CHANGE; reordering these names changes which parameter
		/// entry each field is bound with.
		/// </summary>
		RecordSpec, DataKubun, MakeDate, Year, MonthDay, JyoCD, Kaiji, Nichiji, RaceNum, HappyoTime, AtoKyori, AtoTruckCD, MaeKyori, MaeTruckCD, JiyuCD
	}
}
