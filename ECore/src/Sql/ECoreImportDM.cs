/*
 * Imports MINING records from the parent part of a JV_DM record into the database, using two
 * parallel command sets, an N set and an S set. Each set has select, insert, update and delete
 * commands. Add fills a fresh record and either queues the row in a bulk buffer or calls
 * AddParent. AddParent looks up the stored row by its race key, inserts it when the row is
 * missing, updates it when the stored value sorts lower than the record's MakeDate, and otherwise
 * leaves it alone. Every field is static, so the constructor must run before Add, and the latest
 * constructor call or Dispose affects every instance.
 */
namespace ECore.Sql
{
  internal class ECoreImportDM: ECoreImportBase
  {
    /// <summary>
    /// Scratch record, reset at the start of each Add call. Because it is static, concurrent Add
    /// calls on any instance would overwrite each other's data.
    /// </summary>
    private static ECore.Struct.JV_DM info;
    private static System.Data.Common.DbConnection con;
    private static ECore.Util.ECoreConfig config;
    private static System.Data.Common.DbDataReader dr;
    private static System.Data.Common.DbCommand cmdP00_SEL_N;
    private static System.Data.Common.DbCommand cmdP00_INS_N;
    private static System.Data.Common.DbCommand cmdP00_DEL_N;
    private static System.Data.Common.DbCommand cmdP00_UPD_N;
    private static System.Data.Common.DbCommand cmdP00_SEL_S;
    private static System.Data.Common.DbCommand cmdP00_INS_S;
    private static System.Data.Common.DbCommand cmdP00_DEL_S;
    private static System.Data.Common.DbCommand cmdP00_UPD_S;
    private static ECore.Ado.ECoreBulkUpsert bulkP00_N;
    /// <summary>
    /// Creates all eight commands on the shared connection and assigns their SQL from ECoreSql. The
    /// bulk buffer is created and registered in the inherited bulkBuffers list only when
    /// UseBulkInsert is on. It is built from the normal insert SQL and the value 1000.
    /// </summary>
    public ECoreImportDM(ref System.Data.Common.DbConnection cn, ref ECore.Util.ECoreConfig eConfig)
    {
      config = eConfig;
      con = cn;
      cmdP00_SEL_N = con.CreateCommand();
      cmdP00_INS_N = con.CreateCommand();
      cmdP00_DEL_N = con.CreateCommand();
      cmdP00_UPD_N = con.CreateCommand();
      cmdP00_SEL_S = con.CreateCommand();
      cmdP00_INS_S = con.CreateCommand();
      cmdP00_DEL_S = con.CreateCommand();
      cmdP00_UPD_S = con.CreateCommand();
      cmdP00_SEL_N.CommandText = ECoreSql.SelectN_MINING;
      cmdP00_INS_N.CommandText = ECoreSql.InsertN_MINING;
      cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_MINING;
      cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_MINING;
      cmdP00_SEL_S.CommandText = ECoreSql.SelectS_MINING;
      cmdP00_INS_S.CommandText = ECoreSql.InsertS_MINING;
      cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_MINING;
      cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_MINING;
      if (config.UseBulkInsert())
      {
        bulkP00_N = new ECore.Ado.ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
        bulkBuffers.Add(bulkP00_N);
      }
    }
    /// <summary>
    /// Returns an UPDATE_RECORD whose parent count tells how many table writes were done or queued.
    /// </summary>
    public override ECore.Struct.UPDATE_RECORD Add(ECore.Code.EnumUpdate upMode)
    {
      ECore.Struct.UPDATE_RECORD result = default(ECore.Struct.UPDATE_RECORD);
      result.init();
      info = default(ECore.Struct.JV_DM);
      info.SetData(config.Encode);
      // Bulk path: needs normal mode, bulk insert switched on, and ECoreStatus in setup mode. The
      // row is queued without an existence check and counted as 1.
      if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECore.Util.ECoreStatus.Mode == ECore.Code.EnumMode.MODE_SETUP)
      {
        // The insert command serves only as a parameter template for AddRow. Its parameters are
        // cleared and the fill index is reset so every row is bound from the first slot.
        cmdP00_INS_N.Parameters.Clear();
        ECoreImportBase._fillIdx = 0;
        SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);
        bulkP00_N.AddRow(cmdP00_INS_N);
        result.addParent(1);
        return result;
      }
      // Bulk is off, or the update mode is not normal, or the status mode is not setup: the row
      // goes through the checked path.
      int count = AddParent(ref info.parentInfo, upMode);
      result.addParent(count);
      return result;
    }
    /// <summary>
    /// Returns 0, 1 or 2. UPDATE_NORML touches only the N table. UPDATE_QUICK checks the N table
    /// and then the S table, and each write adds 1. Any other mode returns 0 without a query.
    /// Example: in quick mode, when N is missing the row and S holds an equal MakeDate, N gets an
    /// insert, S is skipped, and the result is 1.
    /// </summary>
    public int AddParent(ref ECore.Struct.MINING info, ECore.Code.EnumUpdate upMode)
    {
      ECore.Code.EnumIsExist exist;
      int count = 0;
      if (upMode == ECore.Code.EnumUpdate.UPDATE_NORML || upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
      {
        exist = CheckExistParent(ref info, ref cmdP00_SEL_N);
        if (exist == ECore.Code.EnumIsExist.NOT_EXIST)
        {
          InsertDBParent(ref info, ref cmdP00_INS_N);
          count++;
        }
        else if (exist == ECore.Code.EnumIsExist.EXIST_OLD)
        {
          UpdateDBParent(ref info, ref cmdP00_UPD_N);
          count++;
        }
      }
      if (upMode == ECore.Code.EnumUpdate.UPDATE_QUICK)
      {
        exist = CheckExistParent(ref info, ref cmdP00_SEL_S);
        if (exist == ECore.Code.EnumIsExist.NOT_EXIST)
        {
          InsertDBParent(ref info, ref cmdP00_INS_S);
          count++;
        }
        else if (exist == ECore.Code.EnumIsExist.EXIST_OLD)
        {
          UpdateDBParent(ref info, ref cmdP00_UPD_S);
          count++;
        }
      }
      return count;
    }
    /// <summary>
    /// Binds only the five key fields and runs the select as a scalar. A null result (no row) or
    /// DBNull gives NOT_EXIST. Otherwise the record's MakeDate is compared as a string with the
    /// stored value. Example: "12345678" against a stored "12345677" compares greater and gives
    /// EXIST_OLD, so AddParent updates. An equal or greater stored value gives EXIST_NEW, and the
    /// row is skipped.
    /// </summary>
    private ECore.Code.EnumIsExist CheckExistParent(ref ECore.Struct.MINING info, ref System.Data.Common.DbCommand cmd)
    {
      ECore.Code.EnumIsExist exist;
      // With prepare on, the parameters are added on the first call, which is detected by an empty
      // collection. Prepare runs once, right after that first fill. Later calls refill from index
      // 0 instead of clearing.
      if (config.UsePrepare())
      {
        bool firstUse = cmd.Parameters.Count == 0;
        ECoreImportBase._fillIdx = 0;
        SetInfoParentKey(ref cmd, ref info);
        if (firstUse)
        {
          cmd.Prepare();
        }
      }
      else
      {
        // Without prepare, the parameters are rebuilt from scratch on every call.
        cmd.Parameters.Clear();
        ECoreImportBase._fillIdx = 0;
        SetInfoParentKey(ref cmd, ref info);
      }
      object value = cmd.ExecuteScalar();
      if (value == null || System.DBNull.Value.Equals(value))
      {
        exist = ECore.Code.EnumIsExist.NOT_EXIST;
      }
      else
      {
        // Culture-aware string ordering matches numeric ordering only while both strings have the
        // same length and hold only digits.
        string storedDate = System.Convert.ToString(value);
        if (string.Compare(info.MakeDate, storedDate) > 0)
        {
          exist = ECore.Code.EnumIsExist.EXIST_OLD;
        }
        else
        {
          exist = ECore.Code.EnumIsExist.EXIST_NEW;
        }
      }
      return exist;
    }
    /// <summary>
    /// Binds all 82 fields, using the same prepare-or-clear rule as CheckExistParent. It throws
    /// ER705 unless exactly one row is affected.
    /// </summary>
    public void InsertDBParent(ref ECore.Struct.MINING info, ref System.Data.Common.DbCommand cmd)
    {
      if (config.UsePrepare())
      {
        bool firstUse = cmd.Parameters.Count == 0;
        ECoreImportBase._fillIdx = 0;
        SetInfoParent(ref cmd, ref info);
        if (firstUse)
        {
          cmd.Prepare();
        }
      }
      else
      {
        cmd.Parameters.Clear();
        ECoreImportBase._fillIdx = 0;
        SetInfoParent(ref cmd, ref info);
      }
      if (cmd.ExecuteNonQuery() != 1)
      {
        throw new ECore.Util.ECoreException("MININGデータのInsertに失敗しました。", ECore.Code.EnumError.ER705);
      }
    }
    /// <summary>
    /// Binds only the key fields and throws ER706 unless exactly one row is affected, so deleting a
    /// key that has no row is an error.
    /// </summary>
    public void DeleteDBParent(ref ECore.Struct.MINING info, ref System.Data.Common.DbCommand cmd)
    {
      if (config.UsePrepare())
      {
        bool firstUse = cmd.Parameters.Count == 0;
        ECoreImportBase._fillIdx = 0;
        SetInfoParentKey(ref cmd, ref info);
        if (firstUse)
        {
          cmd.Prepare();
        }
      }
      else
      {
        cmd.Parameters.Clear();
        ECoreImportBase._fillIdx = 0;
        SetInfoParentKey(ref cmd, ref info);
      }
      if (cmd.ExecuteNonQuery() != 1)
      {
        throw new ECore.Util.ECoreException("MININGデータの削除に失敗しました。", ECore.Code.EnumError.ER706);
      }
    }
    /// <summary>
    /// Binds the full field set and throws ER714 unless exactly one row is affected.
    /// </summary>
    public void UpdateDBParent(ref ECore.Struct.MINING info, ref System.Data.Common.DbCommand cmd)
    {
      if (config.UsePrepare())
      {
        bool firstUse = cmd.Parameters.Count == 0;
        ECoreImportBase._fillIdx = 0;
        SetInfoParent(ref cmd, ref info);
        if (firstUse)
        {
          cmd.Prepare();
        }
      }
      else
      {
        cmd.Parameters.Clear();
        ECoreImportBase._fillIdx = 0;
        SetInfoParent(ref cmd, ref info);
      }
      // With unnamed parameters, each placeholder takes its value by position. The five key values
      // are therefore bound a second time after the full set, for the key placeholders that follow
      // in the update SQL.
      if (config.IsNotNameParam())
      {
        SetInfoParentKey(ref cmd, ref info);
      }
      if (cmd.ExecuteNonQuery() != 1)
      {
        throw new ECore.Util.ECoreException("MININGデータのUpdateに失敗しました。", ECore.Code.EnumError.ER714);
      }
    }
    /// <summary>
    /// Binds the parameters in the fixed order of ECoreSql.ParamMINING. First come ten header
    /// fields, then 18 groups of four: horse number, DM time, plus error and minus error. That
    /// makes 82 parameters. The third argument of each SetParam call is the field width, for
    /// example 8 for MakeDate and 5 for each DM time. The order must match the placeholders in the
    /// MINING SQL.
    /// </summary>
    public void SetInfoParent(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.MINING info)
    {
      var p = ECoreSql.ParamMINING;
      ECoreImportBase.SetParam(ref cmd, ref p[0], ref info.RecordSpec, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[1], ref info.DataKubun, 1, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[2], ref info.MakeDate, 8, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[3], ref info.Year, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[4], ref info.MonthDay, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[5], ref info.JyoCD, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[6], ref info.Kaiji, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[7], ref info.Nichiji, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[8], ref info.RaceNum, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[9], ref info.MakeHM, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[10], ref info.Umaban1, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[11], ref info.DMTime1, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[12], ref info.DMGosaP1, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[13], ref info.DMGosaM1, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[14], ref info.Umaban2, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[15], ref info.DMTime2, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[16], ref info.DMGosaP2, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[17], ref info.DMGosaM2, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[18], ref info.Umaban3, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[19], ref info.DMTime3, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[20], ref info.DMGosaP3, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[21], ref info.DMGosaM3, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[22], ref info.Umaban4, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[23], ref info.DMTime4, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[24], ref info.DMGosaP4, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[25], ref info.DMGosaM4, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[26], ref info.Umaban5, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[27], ref info.DMTime5, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[28], ref info.DMGosaP5, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[29], ref info.DMGosaM5, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[30], ref info.Umaban6, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[31], ref info.DMTime6, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[32], ref info.DMGosaP6, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[33], ref info.DMGosaM6, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[34], ref info.Umaban7, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[35], ref info.DMTime7, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[36], ref info.DMGosaP7, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[37], ref info.DMGosaM7, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[38], ref info.Umaban8, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[39], ref info.DMTime8, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[40], ref info.DMGosaP8, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[41], ref info.DMGosaM8, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[42], ref info.Umaban9, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[43], ref info.DMTime9, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[44], ref info.DMGosaP9, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[45], ref info.DMGosaM9, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[46], ref info.Umaban10, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[47], ref info.DMTime10, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[48], ref info.DMGosaP10, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[49], ref info.DMGosaM10, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[50], ref info.Umaban11, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[51], ref info.DMTime11, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[52], ref info.DMGosaP11, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[53], ref info.DMGosaM11, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[54], ref info.Umaban12, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[55], ref info.DMTime12, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[56], ref info.DMGosaP12, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[57], ref info.DMGosaM12, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[58], ref info.Umaban13, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[59], ref info.DMTime13, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[60], ref info.DMGosaP13, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[61], ref info.DMGosaM13, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[62], ref info.Umaban14, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[63], ref info.DMTime14, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[64], ref info.DMGosaP14, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[65], ref info.DMGosaM14, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[66], ref info.Umaban15, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[67], ref info.DMTime15, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[68], ref info.DMGosaP15, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[69], ref info.DMGosaM15, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[70], ref info.Umaban16, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[71], ref info.DMTime16, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[72], ref info.DMGosaP16, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[73], ref info.DMGosaM16, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[74], ref info.Umaban17, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[75], ref info.DMTime17, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[76], ref info.DMGosaP17, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[77], ref info.DMGosaM17, 4, ref config);

      ECoreImportBase.SetParam(ref cmd, ref p[78], ref info.Umaban18, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[79], ref info.DMTime18, 5, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[80], ref info.DMGosaP18, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[81], ref info.DMGosaM18, 4, ref config);
    }
    /// <summary>
    /// Uses the header slots 3 and 5 to 8 (year, JyoCD, Kaiji, Nichiji, race number) as the lookup
    /// key. MakeDate is not part of the key; it is the value that CheckExistParent compares
    /// against.
    /// </summary>
    public void SetInfoParentKey(ref System.Data.Common.DbCommand cmd, ref ECore.Struct.MINING info)
    {
      var p = ECoreSql.ParamMINING;
      ECoreImportBase.SetParam(ref cmd, ref p[3], ref info.Year, 4, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[5], ref info.JyoCD, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[6], ref info.Kaiji, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[7], ref info.Nichiji, 2, ref config);
      ECoreImportBase.SetParam(ref cmd, ref p[8], ref info.RaceNum, 2, ref config);
    }
    /// <summary>
    /// Close has no behaviour of its own; it only forwards to Dispose.
    /// </summary>
    public override void Close()
    {
      Dispose();
    }
    /// <summary>
    /// Only clears static references; the commands themselves are not disposed here. Because the
    /// fields are shared, every instance loses its connection and config, and Add will fail until
    /// the constructor runs again.
    /// </summary>
    public override void Dispose()
    {
      con = null;
      config = null;
      dr = null;
      cmdP00_DEL_S = null;
      cmdP00_INS_S = null;
      cmdP00_SEL_S = null;
    }
  }
}
