/*
 * Mirrors post-time-change records into the database one record at a time. Add reads a fresh JV_TC
 * using the configured encoding and passes its parentInfo to AddParent, which checks for a row
 * with the same key and then inserts, updates or skips it depending on how the stored MakeDate
 * compares. The connection, config and four commands are static, so the constructor has to run
 * before Add, and constructing another instance rebinds them for all instances. SetInfoParent and
 * SetInfoParentKey fill each command in HASSOU_JIKOKU_CHANGE_PARAM order, and Dispose drops the
 * references.
 */
namespace ECore.Sql
{
    using System;
    using System.Windows.Forms;
    using ECore.Code;
    using ECore.Struct;

    // 通常モードの発走時刻変更 (JVData_Struct.HASSOU_JIKOKU_CHANGE対応)
    internal class ECoreImportTC : ECoreImportBase
    {
        /// <summary>
        /// Static and reassigned by each Add call, so once Add has run it holds only the record
        /// read by the latest call.
        /// </summary>
        private static JV_TC info = new JV_TC();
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
        /// Builds the select, insert, delete and update commands on the given connection with their
        /// SQL text only; they start with no parameters, which is what the isFirst checks below
        /// rely on.
        /// </summary>
        public ECoreImportTC(ref System.Data.Common.DbConnection cn, ref ECore.Util.ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_HASSOU_JIKOKU_CHANGE;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_HASSOU_JIKOKU_CHANGE;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_HASSOU_JIKOKU_CHANGE;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_HASSOU_JIKOKU_CHANGE;
        }


        /// <summary>
        /// Reads one record and returns an UPDATE_RECORD whose parent count is the 0 or 1 reported
        /// by AddParent.
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            UPDATE_RECORD addRecord = new UPDATE_RECORD();
            addRecord.init();
            int addCount = 0;
            info = new ECore.Struct.JV_TC();
            info.SetData(config.Encode);
            addCount = AddParent(ref info.parentInfo, upMode);
            addRecord.addParent(addCount);
            return addRecord;
        }

        //  ------ HASSOU_JIKOKU_CHANGEテーブル処理 -------
        // ＤＢにKeyListが無ければ、Insert　KeyListが有りデータ新ければUpdate 出なければ何もしない
        public int AddParent(ref ECore.Struct.HASSOU_JIKOKU_CHANGE info, EnumUpdate upMode)
        {
            EnumIsExist existence;
            int addCountParent = 0;

            // Modes other than EnumUpdate.UPDATE_QUICK skip the lookup and return 0.
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                existence = CheckExistParent(ref info, ref cmdP00_SEL_S);
                // Insert when the key is absent, update when the stored row is older; a stored row
                // that is equal or newer gives EXIST_NEW and leaves the count at 0.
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
        private EnumIsExist CheckExistParent(ref ECore.Struct.HASSOU_JIKOKU_CHANGE info, ref System.Data.Common.DbCommand cmd)
        {
            EnumIsExist ret = EnumIsExist.NOT_EXIST;
            string dataMakeDate = null;
            object obj = null;

            // The prepare branch keeps existing parameters and calls Prepare only when the
            // collection was empty before this fill; the other branch clears the collection every
            // time and never prepares. Both reset _fillIdx to 0 first.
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
			// A null result means no row matched and DBNull means the first column was SQL NULL;
			// either one yields NOT_EXIST.
			obj = cmd.ExecuteScalar();
			if (System.DBNull.Value.Equals(obj) || (obj == null))
			{
				ret = EnumIsExist.NOT_EXIST;
			}
			else
			{
				dataMakeDate = System.Convert.ToString(obj);
				// string.Compare decides the outcome: incoming MakeDate "12345679" against stored
				// "12345678" returns a positive number and EXIST_OLD, while "12345678" against
				// "12345678" returns 0 and EXIST_NEW, so an equal date never triggers an update.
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


        // 指定したJV_TCからｲﾝｻｰﾄします
        public void InsertDBParent(ref ECore.Struct.HASSOU_JIKOKU_CHANGE info, ref System.Data.Common.DbCommand cmd )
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
            // Throws ER705 unless exactly one row was affected, so zero rows fail as well.
            if (cmd.ExecuteNonQuery() != 1)
            {
                // 複数件更新されていたらエラー
                throw new ECore.Util.ECoreException("HASSOU_JIKOKU_CHANGEデータのInsertに失敗しました。", EnumError.ER705);
            }
        }


        // 指定したJV_TCをDBから削除します
        public void DeleteDBParent(ref  ECore.Struct.HASSOU_JIKOKU_CHANGE info, ref System.Data.Common.DbCommand cmd )
        {
            // Binds the key fields only, the same set the lookup uses, and raises ER706 unless
            // exactly one row is removed.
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
                throw new ECore.Util.ECoreException("HASSOU_JIKOKU_CHANGEデータの削除に失敗しました。", EnumError.ER706);
            }
        }


        // 指定したJV_TCから情報を更新
        public void UpdateDBParent(ref  ECore.Struct.HASSOU_JIKOKU_CHANGE info, ref System.Data.Common.DbCommand cmd )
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
            // With IsNotNameParam true, the key fields are appended again after all fourteen data
            // fields, so each key value is bound twice; with it false, the full field set alone is
            // bound.
            if(config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }
            if (cmd.ExecuteNonQuery() != 1)
            {
                throw new ECore.Util.ECoreException("HASSOU_JIKOKU_CHANGEデータのUpdateに失敗しました。", EnumError.ER714);
            }
        }


		/// <summary>
		/// Binds the fourteen fields in HASSOU_JIKOKU_CHANGE_PARAM order; each trailing number is
		/// the length passed to SetParam, such as 2 for each of AtoJi, AtoFun, MaeJi and MaeFun and
		/// 8 for MakeDate.
		/// </summary>
		public void SetInfoParent(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.HASSOU_JIKOKU_CHANGE info)
		{
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.RecordSpec], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.DataKubun], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.MakeDate], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.Year], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.MonthDay], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.JyoCD], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.Kaiji], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.Nichiji], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.RaceNum], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.HappyoTime], ref info.HappyoTime, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.AtoJi], ref info.AtoJi, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.AtoFun], ref info.AtoFun, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.MaeJi], ref info.MaeJi, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.MaeFun], ref info.MaeFun, 2, ref config);
		}		
		
		/// <summary>
		/// Binds Year, JyoCD, Kaiji, Nichiji, RaceNum and HappyoTime in that order; MakeDate is
		/// left out so the lookup can return the stored one for comparison.
		/// </summary>
		public void SetInfoParentKey(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.HASSOU_JIKOKU_CHANGE info)
		{
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.Year], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.JyoCD], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.Kaiji], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.Nichiji], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.RaceNum], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamHASSOU_JIKOKU_CHANGE[(int)HASSOU_JIKOKU_CHANGE_PARAM.HappyoTime], ref info.HappyoTime, 8, ref config);
		}



        public override void Close()
		{
			Dispose();
		}

		/// <summary>
		/// Nulls the static references, so the constructor has to run again before this class is
		/// used.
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
	/// ParamHASSOU_JIKOKU_CHANGE の添字（Insert文の列順）
	/// </summary>
	internal enum HASSOU_JIKOKU_CHANGE_PARAM
	{
		/// <summary>
		/// Indexes into ECoreSql.ParamHASSOU_JIKOKU_CHANGE; moving a name here changes which
		/// parameter entry its field is bound with in both fill methods.
		/// </summary>
		RecordSpec, DataKubun, MakeDate, Year, MonthDay, JyoCD, Kaiji, Nichiji, RaceNum, HappyoTime, AtoJi, AtoFun, MaeJi, MaeFun
	}
}
