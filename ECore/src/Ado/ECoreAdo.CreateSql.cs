/*
 * Builds and runs filtered SELECT queries over record tables whose columns mirror the public
 * fields of a struct type. Each two-argument Select wrapper forwards to the four-argument overload
 * of the same name, passing 0 and Int32.MaxValue as the extra arguments. CreateSql reads the
 * struct's field values by reflection and turns every non-empty one into a WHERE condition. It
 * then orders by the key columns the type returns from its static GetKeys method and passes the
 * text through ECoreEscape.EscapeSql with the instance config. ExceuteByAdapter fills a DataSet
 * through a provider adapter and returns its first result table, and ECoreAdoCtrl holds a
 * connection open only while the quick tables are being initialized.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Ora = Oracle.ManagedDataAccess.Client;
using Nps = Npgsql;
using My = MySqlConnector;
using Ms = Microsoft.Data.SqlClient;
using ECore.Code;
using ECore.Struct;
using ECore.Util;

namespace ECore.Ado{
    public partial class ECoreAdo : IDisposable
    {

        public Struct.KISYU_CHANGE[] SelectKISYU_CHANGE(ref Struct.KISYU_CHANGE param, bool isAsc)
        {
            return SelectKISYU_CHANGE(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.HASSOU_JIKOKU_CHANGE[] SelectHASSOU_JIKOKU_CHANGE(ref Struct.HASSOU_JIKOKU_CHANGE param, bool isAsc)
        {
            return SelectHASSOU_JIKOKU_CHANGE(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.COURSE_CHANGE[] SelectCOURSE_CHANGE(ref Struct.COURSE_CHANGE param, bool isAsc)
        {
            return SelectCOURSE_CHANGE(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.MINING[] SelectMINING(ref Struct.MINING param, bool isAsc)
        {
            return SelectMINING(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.SCHEDULE[] SelectSCHEDULE(ref Struct.SCHEDULE param, bool isAsc)
        {
            return SelectSCHEDULE(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JODDS_TANPUKUWAKU_HEAD[] SelectJODDS_TANPUKUWAKU_HEAD(ref Struct.JODDS_TANPUKUWAKU_HEAD param, bool isAsc)
        {
            return SelectJODDS_TANPUKUWAKU_HEAD(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JODDS_TANPUKU[] SelectJODDS_TANPUKU(ref Struct.JODDS_TANPUKU param, bool isAsc)
        {
            return SelectJODDS_TANPUKU(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JODDS_WAKU[] SelectJODDS_WAKU(ref Struct.JODDS_WAKU param, bool isAsc)
        {
            return SelectJODDS_WAKU(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JODDS_UMAREN_HEAD[] SelectJODDS_UMAREN_HEAD(ref Struct.JODDS_UMAREN_HEAD param, bool isAsc)
        {
            return SelectJODDS_UMAREN_HEAD(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JODDS_UMAREN[] SelectJODDS_UMAREN(ref Struct.JODDS_UMAREN param, bool isAsc)
        {
            return SelectJODDS_UMAREN(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.KEITO[] SelectKEITO(ref Struct.KEITO param, bool isAsc)
        {
            return SelectKEITO(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.COURSE[] SelectCOURSE(ref Struct.COURSE param, bool isAsc)
        {
            return SelectCOURSE(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.TAISENGATA_MINING[] SelectTAISENGATA_MINING(ref Struct.TAISENGATA_MINING param, bool isAsc)
        {
            return SelectTAISENGATA_MINING(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JYUSYOSIKI_HEAD[] SelectJYUSYOSIKI_HEAD(ref Struct.JYUSYOSIKI_HEAD param, bool isAsc)
        {
            return SelectJYUSYOSIKI_HEAD(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JYUSYOSIKI[] SelectJYUSYOSIKI(ref Struct.JYUSYOSIKI param, bool isAsc)
        {
            return SelectJYUSYOSIKI(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.JOGAIBA[] SelectJOGAIBA(ref Struct.JOGAIBA param, bool isAsc)
        {
            return SelectJOGAIBA(ref param, 0, Int32.MaxValue, isAsc);
        }

        public Struct.WOOD_CHIP[] SelectWOOD_CHIP(ref Struct.WOOD_CHIP param, bool isAsc)
        {
            return SelectWOOD_CHIP(ref param, 0, Int32.MaxValue, isAsc);
        }

        /// <summary>
        /// WHERE句を組み立てます
        /// </summary>
        private string CreateSql(object info, bool isAsc)
        {
            // The runtime type, not the declared parameter type, decides both the table name and
            // the filter columns, so info must be a record struct instance that also has a static
            // parameterless GetKeys.
            Type sType = info.GetType();
            // Only public fields are read, and each field name is used unchanged as a column name.
            FieldInfo[] fInfos = sType.GetFields();
            StringBuilder exec_sql = null;
            string value = null;

            exec_sql = new StringBuilder();
            exec_sql.Append("SELECT * FROM ");
            // 蓄積系(N_)テーブルを読む。速報系にしかないものはS_テーブル
            exec_sql.Append(Array.IndexOf(ECoreTable.GetList(), "N_" + sType.Name) >= 0 ? "N_" : "S_");
            exec_sql.Append(sType.Name);
            exec_sql.Append(" WHERE ");

            for (int j = 0; j <= fInfos.Length - 1; j++)
            {
                // Convert.ToString returns an empty string for a null object, so a null field and
                // an empty field both mean no condition on that column.
                value = Convert.ToString(fInfos[j].GetValue(info));

                if (!String.IsNullOrEmpty(value))
                {
                    // A brace switches to operator form; any other value becomes an equality test.
                    if (value.Contains("{"))
                    {
                        // {REC_NYUSEN_SIA:LIKE%}形式で渡されてきた場合の対応
                        // WHERE句の外側にカッコが必要だから、事前にカッコで囲わないとダメね…
                        if ( ! (value.StartsWith("(") & value.EndsWith(")")))
                        {
                            // Wrapping keeps a value that joins several placeholders, for example
                            // with OR, together as one term between the surrounding ANDs.
                            value = "( " + value + " )";
                        }

                        string fieldName = fInfos[j].Name;
                        // The first group is inserted after the field name as it stands and only
                        // the second group is quoted with its quotes doubled; for field F,
                        // "{>=:100}" becomes "(  (F >= '100')  )".
                        value = Regex.Replace(value, @"\{(.*?):(.*?)\}",
                            mt => " (" + fieldName + " " + mt.Groups[1].Value + " '" + mt.Groups[2].Value.Replace("'", "''") + "') ");
                        exec_sql.Append(value);
                        exec_sql.Append(" and ");
                    }
                    else
                    {
                        exec_sql.Append(fInfos[j].Name);
                        exec_sql.Append(" = '");
                        // Doubling single quotes keeps the value inside one literal: ab'c is
                        // written as 'ab''c'.
                        exec_sql.Append(value.Replace("'", "''"));
                        exec_sql.Append("'");
                        exec_sql.Append(" and ");                        
                    }
                }
            }

            string exec_sqlStr =  exec_sql.ToString();

            // Removes the five characters of the " and " left after the last condition.
            if (exec_sqlStr.EndsWith(" and "))
            {
                exec_sqlStr = exec_sqlStr.Remove(exec_sqlStr.Length - 5, 5);
            }

            // When no field had a value, the seven characters of " WHERE " are removed, which
            // gives an unfiltered SELECT.
            if (exec_sqlStr.EndsWith(" WHERE "))
            {
                exec_sqlStr = exec_sqlStr.Remove(exec_sqlStr.Length - 7, 7);
            }

            exec_sqlStr += " Order by ";
            // One direction applies to every key column.
            string isAscStr = " Asc";
            if (isAsc)
            {
                isAscStr = " Asc";
            }
            else
            {
                isAscStr = " Desc";
            }

            // GetKeys is called as a static method with no arguments; if the type lacks it,
            // GetMethod returns null and the Invoke call throws.
            String[] keyFields = (String[])sType.GetMethod("GetKeys").Invoke(null, null);
            foreach (string keyField in keyFields)
            {
                // Example: keys {"A","B"} in descending order build "Order by A Desc,B Desc," and
                // the trailing comma is removed next.
                exec_sqlStr += keyField + isAscStr + ",";
            }

            if (exec_sqlStr.EndsWith(","))
            {
                exec_sqlStr = exec_sqlStr.Remove(exec_sqlStr.Length - 1, 1);
            }
            // Uses the instance's config field, because this method takes no config parameter.
            exec_sqlStr = ECoreEscape.EscapeSql(exec_sqlStr, ref config);

            return exec_sqlStr;
        }

        /// <summary>
        /// Adapterを使用してデータテーブルを返却する
        /// </summary>
        public DataTable ExceuteByAdapter(string sql, ref ECoreConfig config)
        {
            DataSet ds = null;
            DataTable dt = null;

            try
            {
                // Adapter creation sits inside the try, so its failures are also reported as
                // ER703.
                DbDataAdapter adapter = ECoreGetAdapter.Create(sql, ref config);
                // The DataSet name comes from config.Database and does not change the name Fill
                // gives the result table.
                ds = new DataSet(config.Database);
                adapter.Fill(ds);
                // Fill names the first result set "Table", so this returns the first result, or
                // null when the statement produced none.
                dt = ds.Tables["Table"];
            }
            catch(Exception e)
            {
                // The original exception's message is appended, but the exception itself is not
                // passed on as an inner exception.
                throw new ECoreException("ECoreのSQL実行でエラーが発生しました。" + e.Message, EnumError.ER703);
            }

            return dt;
        }
    }
}

namespace ECore.Ado
{
    /// <summary>
    /// ECORE2用のアダプター
    /// </summary>
    class ECoreAdoCtrl
    {
        /// <summary>
        /// Holds an open connection only during InitQuickTables and is null at other times.
        /// </summary>
        private DbConnection lcon;
        private ECoreConfig config;

        /// <summary>
        /// Ctor
        /// </summary>
        public ECoreAdoCtrl(ref ECoreConfig config)
        {
            // Only stores the config; no connection is made until InitQuickTables.
            this.config = config;
        }

        /// <summary>速報系テーブルを初期化する。</summary>
        /// <remarks>
        ///  別クラスで初期化の処理をするようにしたよ
        /// </remarks>
        public void InitQuickTables()
        {
            try
            {
                //接続準備
                this.lcon = ECoreGetConnection.Create(ref config);
                // The connection is opened before it is passed by ref to ECoreDbBuilder.
                this.lcon.Open();
                ECoreDbBuilder dbBuilder = new ECoreDbBuilder(ref lcon);
                dbBuilder.InitQuickTables();
            }
            catch(Exception e)
            {
                string msg = "";
                msg += "速報系テーブルの初期化に失敗しました。" + Environment.NewLine;
                msg += e.Message;
                // Any failure, including a failure to create or open the connection, is reported
                // as ER712 with the original message on a second line.
                throw( new ECoreException(msg, EnumError.ER712));
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed and cleared and a
                // later call opens a new one.
                if (this.lcon != null)
                {
                    this.lcon.Close();
                    this.lcon = null;
                }
            }
        }
    }}
