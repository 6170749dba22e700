/*
 * Writes race detail (RACE) records from the JV_RA reader into the database, keeping an N set and
 * an S set of tables through separate SQL commands. Add builds a JV_RA from the configured
 * encoding and takes one of two paths. In setup mode with bulk insert it queues a row in a bulk
 * buffer without checking existence. Otherwise AddParent selects the stored key row, then inserts
 * or updates it depending on MakeDate. All commands and the connection live in static fields, so
 * the constructor must run before Add, and a later instance replaces the commands every earlier
 * instance uses.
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
    /// Per-record importer for race data; one command per table set (N, S) and action (select,
    /// insert, delete, update) is created once and reused for every record.
    /// </summary>
    class ECoreImportRA : ECoreImportBase
    {
        /// <summary>
        /// Holds the record most recently built by Add; reassigned on every call.
        /// </summary>
        private static JV_RA info;
        /// <summary>
        /// Connection every command is created on; a reference to the caller's connection.
        /// </summary>
        private static DbConnection con;
        /// <summary>
        /// Configuration read for encoding, bulk, prepare and parameter-naming choices on each
        /// call.
        /// </summary>
        private static ECoreConfig config;
        
        private static DbDataReader dr;

        /// <summary>
        /// Commands for the N tables; the select is used by CheckExistParent, insert and update by
        /// AddParent, and the insert also supplies the SQL text for the bulk buffer.
        /// </summary>
        private static DbCommand cmdP00_SEL_N;
        private static DbCommand cmdP00_INS_N;
        private static DbCommand cmdP00_DEL_N;
        private static DbCommand cmdP00_UPD_N;
        
        /// <summary>
        /// Commands for the S tables, used only when AddParent runs in UPDATE_QUICK mode.
        /// </summary>
        private static DbCommand cmdP00_SEL_S;
        private static DbCommand cmdP00_INS_S;
        private static DbCommand cmdP00_DEL_S;
        private static DbCommand cmdP00_UPD_S;

        /// <summary>
        /// Bulk buffer for the N insert; stays null unless UseBulkInsert was true at construction,
        /// and Add only touches it while UseBulkInsert is still true.
        /// </summary>
        private static ECoreBulkUpsert bulkP00_N;

        /// <summary>
        /// The ref parameters are only read, never reassigned. Every instance overwrites the shared
        /// static commands and config, so the last constructed importer decides which connection
        /// all of them use.
        /// </summary>
        public ECoreImportRA(ref DbConnection cn, ref ECoreConfig eConfig)
        {
            config = eConfig;
            con = cn;

            // Commands are created with no parameters; the prepare branch of each DB method relies
            // on an empty Parameters collection to detect first use.
            cmdP00_SEL_N = con.CreateCommand();
            cmdP00_INS_N = con.CreateCommand();
            cmdP00_DEL_N = con.CreateCommand();
            cmdP00_UPD_N = con.CreateCommand();
            
            cmdP00_SEL_S = con.CreateCommand();
            cmdP00_INS_S = con.CreateCommand();
            cmdP00_DEL_S = con.CreateCommand();
            cmdP00_UPD_S = con.CreateCommand();

            cmdP00_SEL_N.CommandText = ECoreSql.SelectN_RACE;
            cmdP00_INS_N.CommandText = ECoreSql.InsertN_RACE;
            cmdP00_DEL_N.CommandText = ECoreSql.DeleteN_RACE;
            cmdP00_UPD_N.CommandText = ECoreSql.UpdateN_RACE;
            
            cmdP00_SEL_S.CommandText = ECoreSql.SelectS_RACE;
            cmdP00_INS_S.CommandText = ECoreSql.InsertS_RACE;
            cmdP00_DEL_S.CommandText = ECoreSql.DeleteS_RACE;
            cmdP00_UPD_S.CommandText = ECoreSql.UpdateS_RACE;

            //// どちらのバッファを生成するか切り替える箇所

            if (config.UseBulkInsert())
            {
                // The buffer is built from the N insert SQL text and registered in the inherited
                // bulkBuffers list; only the N insert gets one, and S tables are never
                // bulk-loaded.
                bulkP00_N = new ECoreBulkUpsert(con, ref config, cmdP00_INS_N.CommandText, 1000);
                bulkBuffers.Add(bulkP00_N);
            }
        }

        /// <summary>
        /// レース詳細の追加
        /// </summary>
        public override UPDATE_RECORD Add(EnumUpdate upMode)
        {
            // The result reports how many parent rows this call changed, as counted below.
            UPDATE_RECORD ur = new UPDATE_RECORD();
            ur.init();
            int ret = 0;

            // A fresh JV_RA is filled with the configured encoding; its parentInfo RACE is the
            // data passed to every later step.
            info = new JV_RA();
            info.SetData(config.Encode);
            
            // 高速更新
            if (upMode == EnumUpdate.UPDATE_NORML && config.UseBulkInsert() && ECoreStatus.Mode == EnumMode.MODE_SETUP)
            {
                // The bulk path clears the insert parameters each time instead of reusing prepared
                // ones, so each queued row gets its own full set of 110 values.
                cmdP00_INS_N.Parameters.Clear();
                _fillIdx = 0;

                // The fill goes into the shared N insert command, which AddRow then reads; a
                // per-row insert that later reuses this command under UsePrepare will see a
                // non-empty collection and skip Prepare.
                SetInfoParent(ref cmdP00_INS_N, ref info.parentInfo);

                bulkP00_N.AddRow(cmdP00_INS_N);

                // Counted as one change without any existence check or MakeDate comparison, so
                // duplicates and older data are left to the bulk upsert to resolve.
                ur.addParent(1);

                return ur;
            }

            // Every case not covered by the bulk path goes through the per-row select and insert
            // or update logic.
            ret = AddParent(ref info.parentInfo, upMode);

            ur.addParent(ret);

            return ur;
        }

        // 親レコードの更新
        public int AddParent(ref RACE info, EnumUpdate upMode)
        {
            // Returns 0 to 2. UPDATE_NORML touches only the N tables; UPDATE_QUICK runs the N step
            // and then the S step, each adding 1 when it inserts or updates. Any other mode
            // returns 0. A stored row whose MakeDate is the same or newer counts 0. For example,
            // in quick mode with no N row and an older S row, the N insert and S update give 2.
            EnumIsExist ret;
            int result = 0;

            // 通常モード
            if (upMode == EnumUpdate.UPDATE_NORML || upMode == EnumUpdate.UPDATE_QUICK)
            {
                ret = CheckExistParent(ref info, ref cmdP00_SEL_N);
                if (ret.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_N);
                    result++;
                }
                else if (ret.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_N);
                    result++;
                }
            }

            // クイックモード
            if (upMode == EnumUpdate.UPDATE_QUICK)
            {
                ret = CheckExistParent(ref info, ref cmdP00_SEL_S);
                if (ret.Equals(EnumIsExist.NOT_EXIST))
                {
                    InsertDBParent(ref info, ref cmdP00_INS_S);
                    result++;
                }
                else if (ret.Equals(EnumIsExist.EXIST_OLD))
                {
                    UpdateDBParent(ref info, ref cmdP00_UPD_S);
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// Looks up the stored row by the five key columns and classifies it. The select is
        /// expected to return a single scalar that is compared as a string with the incoming
        /// MakeDate.
        /// </summary>
        private EnumIsExist CheckExistParent(ref RACE info, ref DbCommand cmd)
        {
            EnumIsExist _exist = EnumIsExist.NOT_EXIST;
            string syoriDate = null;
            object result = null;

            // Prepare
            if (config.UsePrepare())
            {
                // Under UsePrepare, an empty parameter collection means first use: parameters are
                // filled once and Prepare is called right after; later calls refill through
                // SetParam without clearing first.
                bool first = (cmd.Parameters.Count == 0);
                
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);

                if (first)
                {
                    cmd.Prepare();
                }
            }
            // 通常
            else
            {
                // Without prepare, parameters are cleared and rebuilt on every call so values from
                // the previous record never remain.
                cmd.Parameters.Clear();

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            result = cmd.ExecuteScalar();

            // NULLのとき
            if ((DBNull.Value.Equals(result) == true) | (result == null))
            {
                _exist = EnumIsExist.NOT_EXIST;
            }
            else
            {
                syoriDate = Convert.ToString(result);
                // Culture-aware string comparison, which orders equal-length digit strings
                // numerically. With incoming "00000002" and stored "00000001" the result is
                // positive and the row counts as EXIST_OLD, so it is updated. With equal or
                // smaller incoming values it counts as EXIST_NEW and is left as is.
                if (string.Compare(info.MakeDate, syoriDate) > 0)
                {
                    _exist = EnumIsExist.EXIST_OLD;
                }
                else
                {
                    _exist = EnumIsExist.EXIST_NEW;
                }
            }

            return _exist;
        }

        /// <summary>
        /// Inserts all 110 RACE columns using the same prepare or clear pattern as
        /// CheckExistParent. Any affected-row count other than exactly one throws ER705, so an
        /// insert that changes no row also fails the import.
        /// </summary>
        public void InsertDBParent(ref RACE info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool first = (cmd.Parameters.Count == 0);
                
                _fillIdx =0;
                SetInfoParent(ref cmd, ref info);

                if (first)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }

            if (cmd.ExecuteNonQuery() != 1)
            {
                throw (new ECoreException("RACEデータのInsertに失敗しました。", EnumError.ER705));
            }
        }

        /// <summary>
        /// Deletes by the five key columns only. Exactly one affected row is required, so deleting
        /// a key that is absent throws ER706. AddParent never calls it.
        /// </summary>
        public void DeleteDBParent(ref RACE info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool first = (cmd.Parameters.Count == 0);
                
                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);

                if (first)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();

                _fillIdx = 0;
                SetInfoParentKey(ref cmd, ref info);
            }

            if (cmd.ExecuteNonQuery() != 1)
            {
                throw (new ECoreException("RACEデータの削除に失敗しました。", EnumError.ER706));
            }
        }

        /// <summary>
        /// Sets every column, key columns included, from the incoming record; any affected count
        /// other than one throws ER714.
        /// </summary>
        public void UpdateDBParent(ref RACE info, ref DbCommand cmd)
        {
            if (config.UsePrepare())
            {
                bool first = (cmd.Parameters.Count == 0);
                
                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);

                if (first)
                {
                    cmd.Prepare();
                }
            }
            else
            {
                cmd.Parameters.Clear();

                _fillIdx = 0;
                SetInfoParent(ref cmd, ref info);
            }

            // When IsNotNameParam is set, the five key values are added again after all 110
            // columns, in SetInfoParentKey order, so they follow the SET values in the parameter
            // list.
            if (config.IsNotNameParam())
            {
                SetInfoParentKey(ref cmd, ref info);
            }

            if (cmd.ExecuteNonQuery() != 1)
            {
                throw (new ECoreException("RACEデータのUpdateに失敗しました。", EnumError.ER714));
            }
        }

        /// <summary>
        /// Fills the command with ParamRACE entries 0 to 109 in index order, each paired with one
        /// RACE field and a width passed to SetParam. The order must stay in step with the column
        /// order of the RACE insert and update SQL. Adding a column means adding a ParamRACE entry
        /// and a call here with its width.
        /// </summary>
        public void SetInfoParent(ref DbCommand cmd, ref RACE info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamRACE[0], ref info.RecordSpec, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[1], ref info.DataKubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[2], ref info.MakeDate, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[4], ref info.MonthDay, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[8], ref info.RaceNum, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[9], ref info.YoubiCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[10], ref info.TokuNum, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[11], ref info.Hondai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[12], ref info.Fukudai, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[13], ref info.Kakko, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[14], ref info.HondaiEng, 120, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[15], ref info.FukudaiEng, 120, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[16], ref info.KakkoEng, 120, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[17], ref info.Ryakusyo10, 20, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[18], ref info.Ryakusyo6, 12, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[19], ref info.Ryakusyo3, 6, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[20], ref info.Kubun, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[21], ref info.Nkai, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[22], ref info.GradeCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[23], ref info.GradeCDBefore, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[24], ref info.SyubetuCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[25], ref info.KigoCD, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[26], ref info.JyuryoCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[27], ref info.JyokenCD1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[28], ref info.JyokenCD2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[29], ref info.JyokenCD3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[30], ref info.JyokenCD4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[31], ref info.JyokenCD5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[32], ref info.JyokenName, 60, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[33], ref info.Kyori, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[34], ref info.KyoriBefore, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[35], ref info.TrackCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[36], ref info.TrackCDBefore, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[37], ref info.CourseKubunCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[38], ref info.CourseKubunCDBefore, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[39], ref info.Honsyokin1, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[40], ref info.Honsyokin2, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[41], ref info.Honsyokin3, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[42], ref info.Honsyokin4, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[43], ref info.Honsyokin5, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[44], ref info.Honsyokin6, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[45], ref info.Honsyokin7, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[46], ref info.HonsyokinBefore1, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[47], ref info.HonsyokinBefore2, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[48], ref info.HonsyokinBefore3, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[49], ref info.HonsyokinBefore4, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[50], ref info.HonsyokinBefore5, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[51], ref info.Fukasyokin1, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[52], ref info.Fukasyokin2, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[53], ref info.Fukasyokin3, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[54], ref info.Fukasyokin4, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[55], ref info.Fukasyokin5, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[56], ref info.FukasyokinBefore1, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[57], ref info.FukasyokinBefore2, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[58], ref info.FukasyokinBefore3, 8, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[59], ref info.HassoTime, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[60], ref info.HassoTimeBefore, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[61], ref info.TorokuTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[62], ref info.SyussoTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[63], ref info.NyusenTosu, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[64], ref info.TenkoCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[65], ref info.SibaBabaCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[66], ref info.DirtBabaCD, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[67], ref info.LapTime1, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[68], ref info.LapTime2, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[69], ref info.LapTime3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[70], ref info.LapTime4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[71], ref info.LapTime5, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[72], ref info.LapTime6, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[73], ref info.LapTime7, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[74], ref info.LapTime8, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[75], ref info.LapTime9, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[76], ref info.LapTime10, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[77], ref info.LapTime11, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[78], ref info.LapTime12, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[79], ref info.LapTime13, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[80], ref info.LapTime14, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[81], ref info.LapTime15, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[82], ref info.LapTime16, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[83], ref info.LapTime17, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[84], ref info.LapTime18, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[85], ref info.LapTime19, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[86], ref info.LapTime20, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[87], ref info.LapTime21, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[88], ref info.LapTime22, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[89], ref info.LapTime23, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[90], ref info.LapTime24, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[91], ref info.LapTime25, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[92], ref info.SyogaiMileTime, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[93], ref info.HaronTimeS3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[94], ref info.HaronTimeS4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[95], ref info.HaronTimeL3, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[96], ref info.HaronTimeL4, 3, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[97], ref info.Corner1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[98], ref info.Syukaisu1, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[99], ref info.Jyuni1, 70, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[100], ref info.Corner2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[101], ref info.Syukaisu2, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[102], ref info.Jyuni2, 70, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[103], ref info.Corner3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[104], ref info.Syukaisu3, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[105], ref info.Jyuni3, 70, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[106], ref info.Corner4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[107], ref info.Syukaisu4, 1, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[108], ref info.Jyuni4, 70, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[109], ref info.RecordUpKubun, 1, ref config);
        }

	    /// <summary>
	    /// The key is Year, JyoCD, Kaiji, Nichiji and RaceNum, the ParamRACE entries 3 and 5 to 8
	    /// with the same widths as in SetInfoParent. It is used for the select and delete WHERE
	    /// values and as the trailing key values in UpdateDBParent.
	    /// </summary>
	    public void SetInfoParentKey(ref DbCommand cmd, ref RACE info)
        {
            SetParam(ref cmd, ref ECoreSql.ParamRACE[3], ref info.Year, 4, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[5], ref info.JyoCD, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[6], ref info.Kaiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[7], ref info.Nichiji, 2, ref config);
            SetParam(ref cmd, ref ECoreSql.ParamRACE[8], ref info.RaceNum, 2, ref config);
        }

        /// <summary>
        /// Close and Dispose do the same work.
        /// </summary>
        public override void Close()
        {
            Dispose();
        }

        /// <summary>
        /// Only sets static references to null; it does not close the connection or call Dispose on
        /// any command. The update commands and the bulk buffer are not cleared. Because the fields
        /// are static, calling this on one instance clears them for every instance.
        /// </summary>
        public override void Dispose()
        {
            if (con != null) { con = null; }
            if (config != null) { config = null; }

            if (dr != null) { dr = null; }

            if (cmdP00_DEL_N != null) { cmdP00_DEL_N = null; }
            if (cmdP00_DEL_S != null) { cmdP00_DEL_S = null; }

            if (cmdP00_INS_N != null) { cmdP00_INS_N = null; }
            if (cmdP00_INS_S != null) { cmdP00_INS_S = null; }

            if (cmdP00_SEL_N != null) { cmdP00_SEL_N = null; }
            if (cmdP00_SEL_S != null) { cmdP00_SEL_S = null; }
        }
    }
    
}
