/*
 * Prepares the database for a tool through one command object made from the caller's connection
 * and shared by every method. CreateDatabase switches that connection to the new database, so
 * calling it before CreateTables makes the tables land there. InitQuickTables deletes only rows
 * older than fifteen days, while InitTables empties each listed table. CreateTables runs every
 * generated statement and gathers failures into a message instead of stopping.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Common;

using ECore.Code;
using ECore.Util;

namespace ECore.Ado
{
    /// <summary>
    /// ツール用のDB初期化クラス
    /// </summary>
    internal partial class ECoreDbBuilder
    {

        /// <summary>
        /// データベース接続
        /// </summary>
        private DbConnection con = null;
        /// <summary>
        /// データベースコマンド
        /// </summary>
        private DbCommand cmd = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cn"></param>
        public ECoreDbBuilder(ref DbConnection cn)
        {

            //コネクション取得
            this.con = cn;
            this.cmd = this.con.CreateCommand();
            // CommandTimeout is in seconds, so each statement may run up to ten minutes.
            this.cmd.CommandTimeout = 600;
        }


        /// <summary>
        /// テーブル初期化取得
        /// </summary>
        public void InitQuickTables()
        {

            string strSql = null;
            string strMakedate = null;

            // The command is reused across methods, so leftover parameters from an earlier call
            // are cleared first.
            this.cmd.Parameters.Clear();

            DateTime dt = DateTime.Now;
            dt = dt.AddDays(-15);
            // The cutoff is fifteen days before now, formatted as yyyyMMdd text, and the strict
            // less-than keeps rows made on the cutoff day itself.
            strMakedate = dt.ToString("yyyyMMdd");

            foreach (string tbl in ECoreTable.GetListQuick())
            {

                strSql = "Delete from " + tbl + " where MakeDate < '" + strMakedate + "'";
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// テーブル初期化取得
        /// </summary>
        public void InitTables()
        {

            string strSql = null;

            this.cmd.Parameters.Clear();

            foreach (string tbl in ECoreTable.GetList())
            {

                // With no where clause, every row in each listed table is removed.
                strSql = "Delete from " + tbl;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// データベース作成
        /// </summary>
        /// <param name="config"></param>
        public void CreateDatabase(ref ECoreConfig config)
        {

            // The database name comes straight from config.Database.
            String sql = "CREATE DATABASE " + config.Database;

            cmd.Parameters.Clear();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();

            //DB切替
            this.con.ChangeDatabase(config.Database);


        }

        /// <summary>
        /// テーブル作成
        /// </summary>
        /// <param name="config"></param>
        public string CreateTables(ref ECoreConfig config)
        {

            var sb = new StringBuilder();
            bool err = false;

            //SQL作成
            string[] strSql = null;

            // The statements are run below in array order.
            strSql = MakeCreateSql();

            //oracleの場合は環境変数を変更する
            if (config.DbType == EnumDbType.DB_TYPE_ORACLE)
            {

                try
                {

                    cmd.Parameters.Clear();
                    // This must run before the CREATE statements so that their column lengths
                    // count characters for this session. A failure here stops the method with
                    // ER704 before any table is created.
                    cmd.CommandText = "ALTER SESSION SET NLS_LENGTH_SEMANTICS='CHAR'";
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {


                    //例外エラー
                    throw new ECoreException("テーブル作成時のOracle用定義変更でエラーが発生しました。" + ex.Message, EnumError.ER704);
                }
            }

            foreach (var i in Enumerable.Range(0, strSql.Length))
            {

                // Each statement has its own try, so one failure does not skip the rest.
                try
                {

                    cmd.Parameters.Clear();

                    //テキストをｴｽｹｰﾌﾟ
                    strSql[i] = ECoreEscape.EscapeSql(strSql[i], ref config);

                    //SQLコマンド作成
                    cmd.CommandText = strSql[i];
                    cmd.ExecuteNonQuery();

                }
                catch (Exception ex)
                {

                    //失敗
                    sb.Append(ex.Message);
                    // Each error message ends up on its own line.
                    sb.AppendLine();
                    err = true;
                }



            }

            // A null return means every statement succeeded. Otherwise the return is the collected
            // messages.
            if (err)
            {

                return sb.ToString();
            }
            else
            {

                return null;
            }

        }

    }
}
