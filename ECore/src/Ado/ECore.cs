/*
 * Provides ADO.NET helpers that build connections, data adapters and string parameters for the
 * database kind selected by a config's DbType, falling back to ODBC for any unlisted kind.
 * ECoreDbStatus keeps one connection and one reusable command: it empties tables with TRUNCATE
 * where the kind allows and DELETE otherwise, and it counts each table's rows into a list item.
 * ECoreYsAdo opens its own connection from the config, reads N_SCHEDULE rows into SCHEDULE
 * structs, and turns them into THISWEEK id pairs; it closes the connection in a finally block. The
 * ECore.Code enums supply the type codes, option and mode values, and error numbers used here.
 */
#pragma warning disable
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Collections;
using System.Runtime;
using Microsoft.Data.SqlClient;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Npgsql;
using System.Data.SQLite;
using MySqlConnector;
using System.Data.Odbc;
using System.Data.Sql;
using ECore.Util;
using ECore.Code;

namespace ECore.Ado
{
	// ----------------------------------------------------------------------------
	// DB状況リスト構成体
	// ----------------------------------------------------------------------------
	internal struct ECoreDbStatusItem
	{
		public int Num;                  // 連番
		public string Kubun;             // 区分
		public string TableName;         // テーブル名
		public string TableJapan;        // テーブル名(日本語)
		/// <summary>
		/// ShowList writes this field through its ref parameter, so the caller's own copy of the
		/// struct is updated.
		/// </summary>
		public int RecordNum;            // レコード数
	}

	// ----------------------------------------------------------------------------
	// DB状況取得クラス
	// ----------------------------------------------------------------------------
	
	internal class ECoreDbStatus
	{
		// private プロパティ
		private DbConnection con;
		/// <summary>
		/// Created once in the constructor and reused by InitTable and ShowList. Each call
		/// overwrites CommandText, and InitTable clears Parameters first so earlier parameters do
		/// not carry over.
		/// </summary>
		private DbCommand cmd;
		/// <summary>
		/// DbType decides whether InitTable tries TRUNCATE and whether SQLite statements are
		/// wrapped in an explicit transaction.
		/// </summary>
		private ECoreConfig config;
		
		// static private プロパティ
		private static DbTransaction trans;

		// コンストラクタ
		public ECoreDbStatus( ref DbConnection cn, ref ECoreConfig config)
		{
			// The connection is stored as given and not opened here, so the caller must open it
			// before InitTable or ShowList run statements.
			con = cn;
			this.config = config;
			// Every statement this instance runs goes through this single command bound to con.
			cmd = con.CreateCommand();
			// CommandTimeout is in seconds, so a long DELETE or COUNT on a large table may run for
			// up to ten minutes.
			cmd.CommandTimeout = 600;
		}

		//-----------------------------------------------------------------
		// テーブル初期化
		//-----------------------------------------------------------------
		public void InitTable( string tbl )
		{
			// tbl goes into the SQL text as-is, so it must be a table name the target database
			// accepts directly.
			string sql = null;
			// executUpdateのパラメータと干渉するので先にEscapeしない

			// パラメータをクリア
			cmd.Parameters.Clear();

			// Delete or Truncate?
			if (CanUseTruncate() )
			{
				// Any exception from TRUNCATE is swallowed, and the code falls through to the
				// DELETE path, so the table is still emptied by the slower route.
				try
				{
					// For example, tbl "N_RACE" gives "TRUNCATE TABLE N_RACE".
					cmd.CommandText = "TRUNCATE TABLE " + tbl;		
					cmd.ExecuteNonQuery();
					// On success this return skips the DELETE path entirely.
					return;
				}
				catch(Exception)
				{
					// パラメータをクリア
					cmd.Parameters.Clear();
				}
			}

			// SQLite用に明示的にトランザクションを有効に
			if ( config.DbType == EnumDbType.DB_TYPE_SQLITE  && con != null)
			{
			    // trans is static, so it is shared by every ECoreDbStatus instance. The DELETE
			    // runs between this BeginTransaction and the Commit below.
			    trans = con.BeginTransaction();
			}

			// クエリ文字列作成
			sql = "Delete from " + tbl;			
			// For example, tbl "N_RACE" gives "Delete from N_RACE".
			cmd.CommandText = sql;

			// データベースの更新実行
			cmd.ExecuteNonQuery();
			
			// SQLite用に明示的にトランザクションを有効に
			if ( config.DbType == EnumDbType.DB_TYPE_SQLITE  && con != null)
			{
				// This is reached only if ExecuteNonQuery returned normally; if it throws, the
				// exception propagates to the caller before the Commit.
				trans.Commit();
			}
		}

		//-----------------------------------------------------------------
		// Delete or Truncate?
		//-----------------------------------------------------------------
		private Boolean CanUseTruncate()
		{
			// Only SQL Server, Oracle, PostgreSQL, MySQL and MariaDB return true.
			switch( config.DbType )
			{
				case EnumDbType.DB_TYPE_SQL:
				case EnumDbType.DB_TYPE_ORACLE:
				case EnumDbType.DB_TYPE_POSGRE:
				case EnumDbType.DB_TYPE_MYSQL:
				case EnumDbType.DB_TYPE_MARIADB:
					return (true);
	
				case EnumDbType.DB_TYPE_ACCESS:
				case EnumDbType.DB_TYPE_SQLITE:
				case EnumDbType.DB_TYPE_OLEDB:
				case EnumDbType.DB_TYPE_ODBC:
				case EnumDbType.DB_TYPE_EXCEL:
					return(false);
	
				// Covers DB_TYPE_NONE and any value outside the enum, so those kinds also use
				// DELETE.
				default:
					return (false);
			}
		}

		//-----------------------------------------------------------------
		// データベースから情報を取得
		// [args] 	ECoreDbStatusItem　item: リストの１項目
		//			取得したレコード数を item.RecordNum に設定する (取得失敗時は変更しない)
		//-----------------------------------------------------------------
		public void ShowList(ref ECoreDbStatusItem item)
		{
			// 件数取得
			object recCount = null;

			// ExecuteScalar returns the single COUNT value. For example, a boxed 1234L becomes
			// RecordNum 1234, and DBNull or null becomes 0.
			try
			{
				// SQLite用に明示的にトランザクションを有効に
				if ( config.DbType == EnumDbType.DB_TYPE_SQLITE  && con != null)
				{
				    trans = con.BeginTransaction();
				}

				// テーブルのレコード数を取得する
				cmd.CommandText = "SELECT COUNT(*) FROM " + item.TableName;

				recCount = cmd.ExecuteScalar();
				// The non-short-circuit | evaluates both tests. Neither test can throw, so the
				// result is the same as with ||.
				if (Convert.IsDBNull(recCount) | (recCount == null))
				{
					item.RecordNum = 0;
				}
				else
				{
					// Convert.ToInt32 throws OverflowException for a count above int.MaxValue.
					// That exception is not a DbException, so it escapes this method.
					item.RecordNum = Convert.ToInt32(recCount);
				}
				// Lets the Windows Forms message loop process pending events between table counts.
				Application.DoEvents();
				return;
			}
			catch (DbException)
			{
				// Only DbException is swallowed here, and item keeps whatever RecordNum it had
				// before the call.
				return;
			}
			finally
			{
				// SQLite用に明示的にトランザクションを有効に
				if ( config.DbType == EnumDbType.DB_TYPE_SQLITE  && con != null)
				{
					// For SQLite this commit runs on both the success path and the
					// swallowed-DbException path. It does not run if BeginTransaction itself
					// threw, because the try is exited before trans is replaced.
					trans.Commit();
				}
			}
		}
	}
}

namespace ECore.Ado
{
	// ----------------------------------------------------------------------------
	//  ADAPTER取得クラス
	// ----------------------------------------------------------------------------
	public class ECoreGetAdapter
	{
		/// <summary>
		/// Builds a new, unopened connection from ConnectString on each call and attaches it to the
		/// adapter's select command. DataAdapter.Fill opens and closes a closed connection by
		/// itself.
		/// </summary>
		public static DbDataAdapter Create( string sqlStr, ref ECoreConfig config)
		{
			DbDataAdapter adapter = null;
			
			// コネクションの取得
			switch( config.DbType )
			{
				case EnumDbType.DB_TYPE_SQL:
					SqlConnection sqlconn = new SqlConnection(config.ConnectString);
					adapter = new SqlDataAdapter(sqlStr, sqlconn);
					break;

				case EnumDbType.DB_TYPE_ACCESS:
					OleDbConnection accconn = new OleDbConnection(config.ConnectString);
					adapter = new OleDbDataAdapter(sqlStr, accconn);
					break;

				case EnumDbType.DB_TYPE_ORACLE:
					OracleConnection oraconn = new OracleConnection(config.ConnectString);
					adapter = new OracleDataAdapter(sqlStr, oraconn);
					break;

				case EnumDbType.DB_TYPE_POSGRE:
					NpgsqlConnection posconn = new NpgsqlConnection(config.ConnectString);
					adapter = new NpgsqlDataAdapter(sqlStr, posconn);
					break;
			
				case EnumDbType.DB_TYPE_SQLITE:
					SQLiteConnection sqliteconn = new SQLiteConnection(config.ConnectString);
					adapter = new SQLiteDataAdapter(sqlStr, sqliteconn);
					break;

				case EnumDbType.DB_TYPE_MYSQL:
					MySqlConnection mysqlconn = new MySqlConnection(config.ConnectString);
					adapter = new MySqlDataAdapter(sqlStr, mysqlconn);
					break;

				// MariaDB uses the same MySqlConnector classes as MySQL; only the enum value
				// differs.
				case EnumDbType.DB_TYPE_MARIADB:
					MySqlConnection mariadbconn = new MySqlConnection(config.ConnectString);
					adapter = new MySqlDataAdapter(sqlStr, mariadbconn);
					break;

				// Excel, Access and generic OLE DB all map to OleDb classes, so the connection
				// string alone picks the underlying provider.
				case EnumDbType.DB_TYPE_EXCEL:
					OleDbConnection exlconn = new OleDbConnection(config.ConnectString);
					adapter = new OleDbDataAdapter(sqlStr, exlconn);
					break;
				case EnumDbType.DB_TYPE_OLEDB:
					OleDbConnection oledbconn = new OleDbConnection(config.ConnectString);
					adapter = new OleDbDataAdapter(sqlStr, oledbconn);
					break;

				// DB_TYPE_NONE, DB_TYPE_ODBC and any unlisted value all fall back to ODBC classes.
				default:
					OdbcConnection defconn = new OdbcConnection(config.ConnectString);
					adapter = new OdbcDataAdapter(sqlStr, defconn);
					break;
			}
			return (adapter);
		}
	}

}

namespace ECore.Ado
{
	// ----------------------------------------------------------------------------
	//  コネクション取得クラス
	// ----------------------------------------------------------------------------
	public class ECoreGetConnection
	{
		/// <summary>
		/// Returns an unopened connection built from ConnectString. The caller opens it and closes
		/// it, as getThisweek and getJikei do in their finally blocks.
		/// </summary>
		public static DbConnection Create(ref ECoreConfig config)
		{
			DbConnection cn = null;
			
			// コネクションの取得
			switch( config.DbType )
			{
				case EnumDbType.DB_TYPE_SQL:
					cn = new SqlConnection();
					break;

				case EnumDbType.DB_TYPE_ACCESS:
					cn = new OleDbConnection();
					break;

				case EnumDbType.DB_TYPE_ORACLE:
					cn = new OracleConnection();
					break;

				case EnumDbType.DB_TYPE_POSGRE:
					cn = new NpgsqlConnection();
					break;
			
				case EnumDbType.DB_TYPE_SQLITE:
					cn = new SQLiteConnection();
					break;

				case EnumDbType.DB_TYPE_MYSQL:
					cn = new MySqlConnection();
					break;

				case EnumDbType.DB_TYPE_MARIADB:
					cn = new MySqlConnection();
					break;

				case EnumDbType.DB_TYPE_EXCEL:
					cn = new OleDbConnection();
					break;

				case EnumDbType.DB_TYPE_OLEDB:
					cn = new OleDbConnection();
					break;
			
				default:
					cn = new OdbcConnection();
					break;
			}
			// Setting ConnectionString does not open the connection or validate the server.
			cn.ConnectionString = config.ConnectString;

			return (cn);
		}
		/// <summary>
		/// Uses the same type-to-class mapping as Create, with two differences: the connection
		/// string comes from ConnectStringDb, and SQL Server gets
		/// System.Data.SqlClient.SqlConnection instead of the Microsoft.Data.SqlClient class used
		/// elsewhere here.
		/// </summary>
		public static DbConnection CreateForDB(ref ECoreConfig config)
		{
			DbConnection cn = null;
			
			// コネクションの取得
			switch( config.DbType )
			{
				case EnumDbType.DB_TYPE_SQL:
					cn = new System.Data.SqlClient.SqlConnection();
					break;

				case EnumDbType.DB_TYPE_ACCESS:
					cn = new OleDbConnection();
					break;

				case EnumDbType.DB_TYPE_ORACLE:
					cn = new OracleConnection();
					break;

				case EnumDbType.DB_TYPE_POSGRE:
					cn = new NpgsqlConnection();
					break;
			
				case EnumDbType.DB_TYPE_SQLITE:
					cn = new SQLiteConnection();
					break;

				case EnumDbType.DB_TYPE_MYSQL:
					cn = new MySqlConnection();
					break;

				case EnumDbType.DB_TYPE_MARIADB:
					cn = new MySqlConnection();
					break;

				case EnumDbType.DB_TYPE_EXCEL:
					cn = new OleDbConnection();
					break;

				case EnumDbType.DB_TYPE_OLEDB:
					cn = new OleDbConnection();
					break;
			
				default:
					cn = new OdbcConnection();
					break;
			}
			// ConnectStringDb replaces ConnectString here; this is the only difference from Create
			// apart from the SQL Server class.
			cn.ConnectionString = config.ConnectStringDb;

			return (cn);
		}
	}
}
namespace ECore.Ado
{
	internal class ECoreParameter
	{
		public static DbParameter create(ref string param, ref string value, int size, ref ECoreConfig config)
		{
			DbParameter sqlparam = null;

			switch (config.DbType)
			{
				case EnumDbType.DB_TYPE_SQL:
					sqlparam = new SqlParameter(param, System.Data.SqlDbType.NVarChar, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_ACCESS:
					sqlparam = new OleDbParameter(param, System.Data.OleDb.OleDbType.VarChar, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_ORACLE:
					sqlparam = new OracleParameter(param, Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_POSGRE:
					sqlparam = new NpgsqlParameter(param, NpgsqlTypes.NpgsqlDbType.Varchar, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_SQLITE:
					// SQLite takes the generic DbType.String rather than a provider-specific enum.
					sqlparam = new SQLiteParameter(param, System.Data.DbType.String, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_MYSQL:
					sqlparam = new MySqlParameter(param, MySqlConnector.MySqlDbType.VarChar, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_MARIADB:
					sqlparam = new MySqlParameter(param, MySqlConnector.MySqlDbType.VarChar, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_EXCEL:
					sqlparam = new OleDbParameter(param, System.Data.OleDb.OleDbType.VarChar, size);
					sqlparam.Value = value;
					break;

				case EnumDbType.DB_TYPE_OLEDB:
					sqlparam = new OleDbParameter(param, System.Data.OleDb.OleDbType.VarChar, size);
					sqlparam.Value = value;
					break;

				// The ODBC fallback covers DB_TYPE_NONE, DB_TYPE_ODBC and any unlisted value,
				// matching the connection and adapter factories.
				default:
					sqlparam = new OdbcParameter(param, System.Data.Odbc.OdbcType.VarChar, size);
					sqlparam.Value = value;
					break;
			}
			return (sqlparam);
		}
	}
}

namespace ECore.Ado
{
	internal class ECoreYsAdo
	{
		//-----------------------------------------
		// 今週のスケジュールの取得
		//-----------------------------------------
		public static ECore.Struct.THISWEEK[] getThisweek(ref ECoreConfig config)
		{
			// Opens a connection, reads the schedule rows, and maps each one to a THISWEEK.
			// selectThisweek returns null when no rows match, so an empty result is raised as
			// ER709 rather than returned as an empty array.
			DbConnection conn = null;
			ECore.Struct.SCHEDULE[] rtn = null;
			ECore.Struct.THISWEEK[] wk = null;

			try 
			{
				// DBオープン
				conn = ECoreGetConnection.Create(ref config);
				conn.Open();

				// 一覧を取得
				rtn = selectThisweek( ref conn);

				// エラーチェック
				if ( rtn == null)
				{
					throw( new ECore.Util.ECoreException("今週のスケジュール取得に失敗しました。", ECore.Code.EnumError.ER709) );
				}

				// 返答用に新構造体に入れなおし
				wk = new ECore.Struct.THISWEEK[rtn.Length];
				// Builds one THISWEEK per schedule row, in reader order.
				for(int i = 0; i <= rtn.Length - 1; i ++)
				{
					ECore.Struct.SCHEDULE sc = rtn[i];
					// Both ids are plain string concatenations, so KaisaiId is always a prefix of
					// RaceId. For example, Year "1111", MonthDay "2222" and JyoCD "33" give RaceId
					// "1111222233" and KaisaiId "11112222".
					wk[i].RaceId = sc.Year + sc.MonthDay + sc.JyoCD;
					wk[i].KaisaiId = sc.Year + sc.MonthDay;
				}
			}
			finally
			{
				if (conn != null)
				{
					conn.Close ();
				}
			}

			// Reached only when no exception was thrown, so wk holds at least one element here.
			return (wk);
		}

		//-----------------------------------------
		// 時系列用スケジュール取得
		//-----------------------------------------
		public static ECore.Struct.THISWEEK[] getJikei(ref ECoreConfig config, string  fromTime)
		{
			// Follows the same open, select, map and close path as getThisweek, but the rows come
			// from selectJikei starting at fromTime, and an empty result raises ER710.
			DbConnection conn = null;
			ECore.Struct.SCHEDULE[] rtn = null;
			ECore.Struct.THISWEEK[] wk = null;

			try 
			{
				// DBオープン
				conn = ECoreGetConnection.Create(ref config);
				conn.Open();

				// 一覧を取得
				rtn = selectJikei(ref conn, fromTime, ref config);

				// エラーチェック
				if ( rtn == null)
				{
					throw( new ECore.Util.ECoreException("時系列用のスケジュール取得に失敗しました。", ECore.Code.EnumError.ER710) );
				}

				// 返答用に新構造体に入れなおし
				wk = new ECore.Struct.THISWEEK[rtn.Length];
				for(int i = 0; i <= rtn.Length - 1; i ++)
				{
					ECore.Struct.SCHEDULE sc = rtn[i];
					// Uses the same concatenation as getThisweek, so KaisaiId is a prefix of
					// RaceId.
					wk[i].RaceId = sc.Year + sc.MonthDay + sc.JyoCD;
					wk[i].KaisaiId = sc.Year + sc.MonthDay;
				}

			}
			finally
			{
				if (conn != null)
				{
					conn.Close ();
				}
			}

			return (wk);
		}

		//-----------------------------------------------------------------
		// データベースから情報を取得
		//-----------------------------------------------------------------
		private static ECore.Struct.SCHEDULE[] selectThisweek(ref DbConnection con)
		{
			// rtn counts the rows read; zero rows makes the method return null rather than an
			// empty array.
			int rtn = 0;
			string sql = "";
			ECore.Struct.SCHEDULE wk = new ECore.Struct.SCHEDULE();
			ECore.Struct.SCHEDULE[] rc = null;

			// 今週のスケジュールのみ取得する
			DbDataReader rec = null;
			ArrayList retsc = new ArrayList();

			// 今週取得用ＳＱＬ
			sql = "SELECT * FROM N_SCHEDULE WHERE DATAKUBUN LIKE '2'";
			try
			{
				// SQL実行
				DbCommand cm = con.CreateCommand();

				// パラメータをクリア
				cm.Parameters.Clear();

				cm.CommandText = sql;
				// Any provider exception from ExecuteReader or Read propagates; the finally below
				// still closes the reader.
				rec = cm.ExecuteReader();

				while (rec.Read())
				{
					rtn ++;
					wk = new ECore.Struct.SCHEDULE();
					// Columns are read by position, so the first nine columns of N_SCHEDULE must
					// be non-null strings in this order. GetString throws on DBNull or on a
					// non-string column.
					wk.RecordSpec = rec.GetString(0);
					wk.DataKubun = rec.GetString(1);
					wk.MakeDate = rec.GetString(2);
					wk.Year = rec.GetString(3);
					wk.MonthDay = rec.GetString(4);
					wk.JyoCD = rec.GetString(5);
					wk.Kaiji = rec.GetString(6);
					wk.Nichiji = rec.GetString(7);
					wk.YoubiCD = rec.GetString(8);
					retsc.Add(wk);
				}
				// Callers treat the null result as a failure.
				if (rtn > 0)
				{
					// 構造体配列にして返却
					rc = (ECore.Struct.SCHEDULE[]) retsc.ToArray(typeof(ECore.Struct.SCHEDULE));
				}
				else
				{
					rc = null;
				}
			}
			finally
			{
				// Only the reader is closed here; the connection belongs to the caller, which
				// closes it.
				if (rec != null)
				{
					rec.Close();
				}
			}

			return (rc);
		}

		//-----------------------------------------------------------------
		// 時系列用
		//-----------------------------------------------------------------
		private static ECore.Struct.SCHEDULE[] selectJikei(ref DbConnection con, string fromTime, ref ECoreConfig config)
		{
			// year and monthday end up as two four-digit strings that go straight into the query
			// text.
			int rtn = 0;
			string sql = "";
			ECore.Struct.SCHEDULE wk = new ECore.Struct.SCHEDULE();
			ECore.Struct.SCHEDULE[] rc = null;
			string year = "0000", monthday = "0000";

			// 時系列取得用
			DbDataReader rec = null;
			ArrayList retsc = new ArrayList();

			// 年月日の編集(2003/10/04以前は除外)
			if (string.Compare(fromTime, "20031004") > 0)
			{
				// string.Compare treats null as smaller than any string, so a null or empty
				// fromTime takes the else branch. A value that sorts after the floor must have at
				// least eight characters, or Substring throws ArgumentOutOfRangeException.
				year = fromTime.Substring(0 ,4);
				monthday = fromTime.Substring(4 ,4);
			}
			else
			{
				// The fixed floor splits into year "2003" and monthday "1004".
				year = "20031004".Substring(0, 4);
				monthday = "20031004".Substring(4, 4);
			}

			// 数字以外を含む場合は既定の日付を使う
			if (!Regex.IsMatch(year, "^[0-9]{4}$") || !Regex.IsMatch(monthday, "^[0-9]{4}$"))
			{
				// For example, a fromTime whose last four characters are "ab12" fails the monthday
				// check, and both parts reset to the floor.
				year = "20031004".Substring(0, 4);
				monthday = "20031004".Substring(4, 4);
			}

			// 時系列取得用ＳＱＬ
			sql = "SELECT * FROM N_SCHEDULE WHERE ((DATAKUBUN LIKE '2') OR (DATAKUBUN LIKE '3')) AND ((Year = '" + year + "' AND MonthDay >= '" + monthday + "') OR (Year > '" + year + "')) ORDER BY Year, MonthDay";

			// SQLインジェクション対策
			sql = ECore.Util.ECoreEscape.EscapeSql(sql, ref config);

			// The query keeps rows with DATAKUBUN '2' or '3' that fall on or after year and
			// monthday, ordered by Year, MonthDay. For example, year "1234" and monthday "0567"
			// match Year '1234' with MonthDay >= '0567', and any Year above '1234'. String
			// comparison orders these correctly because both parts are exactly four digits.
			try
			{
				// SQL実行
				DbCommand cm = con.CreateCommand();

				// パラメータをクリア
				cm.Parameters.Clear();

				cm.CommandText = sql;
				rec = cm.ExecuteReader();

				while (rec.Read())
				{
					rtn ++;
					wk = new ECore.Struct.SCHEDULE();
					// Reads columns by position, with the same nine-string column rule as
					// selectThisweek.
					wk.RecordSpec = rec.GetString(0);
					wk.DataKubun = rec.GetString(1);
					wk.MakeDate = rec.GetString(2);
					wk.Year = rec.GetString(3);
					wk.MonthDay = rec.GetString(4);
					wk.JyoCD = rec.GetString(5);
					wk.Kaiji = rec.GetString(6);
					wk.Nichiji = rec.GetString(7);
					wk.YoubiCD = rec.GetString(8);
					retsc.Add(wk);
				}
				// Zero rows returns null, which getJikei turns into ER710.
				if (rtn > 0)
				{
					// 構造体配列にして返却
					rc = (ECore.Struct.SCHEDULE[]) retsc.ToArray(typeof(ECore.Struct.SCHEDULE));
				}
				else
				{
					rc = null;
				}
			}
			finally
			{
				// Closes only the reader; the connection is closed by getJikei.
				if (rec != null)
				{
					rec.Close();
				}
			}

			return (rc);
		}
	}
}

//---------------------------------------------------
//  区分 の 定義
//---------------------------------------------------
namespace ECore.Code
{
	/// <summary>
	/// Bl_IjyoKbn          用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumIjyo
	{
		/// <summary>
		/// 出走
		/// </summary>
		Mode1,

		/// <summary>
		/// 取消
		/// </summary>
		Mode2,

		/// <summary>
		/// 除外
		/// </summary>
		Mode3,

		/// <summary>
		/// 失格
		/// </summary>
		Mode4,
	}

	/// <summary>
	/// Bl_ChokyoM6Kbn      用
	/// Bl_ChokyoM7Kbn      用
	/// Bl_ChokyoC6Kbn      用
	/// Bl_ChokyoC7Kbn      用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumBaba
	{
		/// <summary>
		/// 良
		/// </summary>
		Mode1,

		/// <summary>
		/// 稍
		/// </summary>
		Mode2,

		/// <summary>
		/// 重
		/// </summary>
		Mode3,

		/// <summary>
		/// 不
		/// </summary>
		Mode4,
	}

	/// <summary>
	/// Bl_ChakusaK
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumChakusa
	{
		/// <summary>
		/// ＤＨ
		/// </summary>
		Mode1,

		/// <summary>
		/// ハナ
		/// </summary>
		Mode2,

		/// <summary>
		/// アタマ
		/// </summary>
		Mode3,

		/// <summary>
		/// クビ
		/// </summary>
		Mode4,

		/// <summary>
		/// 大差
		/// </summary>
		Mode5,
	}

	/// <summary>
	/// Bl_KeibajouKbn      用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumJyuryo
	{
		/// <summary>
		/// 稍重
		/// </summary>
		Mode1,

		/// <summary>
		/// 重
		/// </summary>
		Mode2,
	}

	/// <summary>
	/// Bl_TokuNo
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumSikaku
	{
		/// <summary>
		/// 地方
		/// </summary>
		Mode1,
	}

	/// <summary>
	/// Bl_UmaKigouKbn      用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumKigo
	{
		/// <summary>
		/// 地方
		/// </summary>
		Mode1,

		/// <summary>
		/// 外国調教馬
		/// </summary>
		Mode2,
	}

	/// <summary>
	/// Bl_UmaKigouKbn      用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumMinarai
	{
		/// <summary>
		/// 見習
		/// </summary>
		Mode1,

		/// <summary>
		/// 招待
		/// </summary>
		Mode2,
	}

	/// <summary>
	/// JyokenInfo_* (前Ｒ条件)      用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumJyoken
	{
		/// <summary>
		/// 新馬
		/// </summary>
		Mode1,

		/// <summary>
		/// 未出走
		/// </summary>
		Mode2,

		/// <summary>
		/// 未勝利
		/// </summary>
		Mode3,

		/// <summary>
		/// 平場(地方)
		/// </summary>
		Mode4,
	}

	/// <summary>
	/// JyokenInfo_*           用
	/// Bl_JyushouInfo_*
	/// HassoTimeInfo_*
	/// LapTimeInfo_*
	/// ChokyoInfo_*
	/// CornerInfo_*
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumGrade
	{
	    /// <summary>
	    /// コード表2003.6.4/コード表中分類3.2重賞案内記念
	    /// </summary>
	    Mode1,

		/// <summary>
		/// 重賞レースの施行回数（通算２０３００～）
		/// </summary>
		Mode2,

		/// <summary>
		/// 優先出走確定しているレースがある場合の当該レースを示す優先出走番号１，２
		/// </summary>
		Mode3,

	}

	/// <summary>
	/// JyokenInfo_*           用
	/// HassoTimeInfo_*
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumSyubetu
	{
		/// <summary>
		/// These members carry no explicit values, so they number from 0 to 4.
		/// </summary>
		Mode1,
		Mode2,
		Mode3,
		Mode4,
		Mode5,
	}

	/// <summary>
	/// Bl_BataijyuInfo_*		用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumHinsyu
	{
		/// <summary>
		/// 計量前
		/// </summary>
		Mode1,

		/// <summary>
		/// 計量後
		/// </summary>
		Mode2,
	}

	/// <summary>
	/// Bl_ZougenInfo_*		用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumKeiro
	{
		/// <summary>
		/// 増加
		/// </summary>
		Mode1,

		/// <summary>
		/// 減少
		/// </summary>
		Mode2,

		/// <summary>
		/// 変動なし
		/// </summary>
		Mode3,

		/// <summary>
		/// 計不能
		/// </summary>
		Mode4,
	}

	/// <summary>
	/// RaceInfo_*				用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumTrack
	{
		/// <summary>
		/// 芝コース
		/// </summary>
		Mode1,

		/// <summary>
		/// ダートコース
		/// </summary>
		Mode2,

		/// <summary>
		/// 障害コース	直線
		/// </summary>
		Mode3,

		/// <summary>
		/// 障害コース	１周
		/// </summary>
		Mode4,

		/// <summary>
		/// 障害コース	２周
		/// </summary>
		Mode5,

		/// <summary>
		/// 障害コース	３周
		/// </summary>
		Mode6,
	}

	/// <summary>
	/// RaceInfo_*				用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumCourse
	{
		/// <summary>
		/// 指定なし
		/// </summary>
		Mode1,

		/// <summary>
		/// 内回り
		/// </summary>
		Mode2,

		/// <summary>
		/// 外回り
		/// </summary>
		Mode3,

		/// <summary>
		/// Ａ
		/// </summary>
		Mode4,

		/// <summary>
		/// Ｂ
		/// </summary>
		Mode5,

		/// <summary>
		/// Ｃ
		/// </summary>
		Mode6,
	}

	/// <summary>
	/// RaceInfo_*				用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumWeekday
	{
		/// <summary>
		/// 日曜
		/// </summary>
		Mode1,

		/// <summary>
		/// 月曜
		/// </summary>
		Mode2,

		/// <summary>
		/// 火曜
		/// </summary>
		Mode3,

		/// <summary>
		/// 水曜
		/// </summary>
		Mode4,

		/// <summary>
		/// 木曜
		/// </summary>
		Mode5,
	}

	/// <summary>
	/// RaceInfo_*				用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumSex
	{
		/// <summary>
		/// 指定なし
		/// </summary>
		Mode1,

		/// <summary>
		/// 牡
		/// </summary>
		Mode2,

		/// <summary>
		/// 牝
		/// </summary>
		Mode3,

		/// <summary>
		/// 混合
		/// </summary>
		Mode4,
	}

	/// <summary>
	/// RaceInfo_*				用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumTenko
	{
		/// <summary>
		/// 良
		/// </summary>
		Mode1,

		/// <summary>
		/// 外
		/// </summary>
		Mode2,
	}

	/// <summary>
	/// ChokyoInfo_*			用
	/// Bl_ChokyoM6Date
	/// Bl_ChokyoM7Date
	/// Bl_ChokyoC6Date
	/// Bl_ChokyoC7Date
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumTozai
	{
		/// <summary>
		/// 栗東
		/// </summary>
		Mode1,

		/// <summary>
		/// 美浦
		/// </summary>
		Mode2,

		/// <summary>
		/// トレセン外
		/// </summary>
		Mode3,

		/// <summary>
		/// 移動
		/// </summary>
		Mode4,
	}

	/// <summary>
	/// HassoBaOzddInfo_A  用
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum EnumUmakigo
	{
		/// <summary>
		/// 競走馬
		/// </summary>
		Mode1,

		/// <summary>
		/// 出走不可馬
		/// </summary>
		Mode2,
	}

	/// <summary>
	/// No member is 0, so default(EnumOption) matches no named option. The explicit values also
	/// leave 5 through 8 unused.
	/// </summary>
	public enum EnumOption
	{
		OPTION_NORMAL = 1,
        OPTION_THISWEEK = 2,
        OPTION_SETUP = 3,
        OPTION_NODIALOG = 4,
        OPTION_NORMALTHISWEEK = 9,
	}

	public enum EnumMode
	{
		/// <summary>
		/// MODE_NONE is 0, so an unset EnumMode field reads as MODE_NONE. The values jump from 5 to
		/// MODE_SCHEDULE at 9.
		/// </summary>
		MODE_NONE = 0,
		MODE_NORMAL = 1,
        MODE_THISWEEK = 2,
        MODE_SETUP = 3,
        MODE_JIKEI = 4,
        MODE_QUICK = 5,
        MODE_SCHEDULE = 9,
	}
	/// <summary>
	/// No member is 0, so a default value of this enum is unnamed.
	/// </summary>
	internal enum EnumUpdate
	{
		UPDATE_NORML = 1,
        UPDATE_QUICK = 2,
	}
	internal enum EnumIsExist
	{
		/// <summary>
		/// NOT_EXIST is 0, so a default-initialized field of this type reads as NOT_EXIST.
		/// </summary>
		NOT_EXIST = 0,
        EXIST_OLD = 1,
        EXIST_NEW = 2,
	}
	internal enum EnumRtUnit
	{
        /// <summary>
        /// Starts at 1, so the default 0 matches neither unit.
        /// </summary>
        RACE_UNIT = 1,
        KAISAI_UNIT = 2,
	}

	public enum EnumDataKind
	{
        /// <summary>
        /// Values run from 1 to 29 with no gaps.
        /// </summary>
        Data_0B11 = 1,
        Data_0B12 = 2,
        Data_0B13 = 3,
        Data_0B14 = 4,
        Data_0B15 = 5,
        Data_0B17 = 6,
        Data_0B20 = 7,
        Data_0B31 = 8,
        Data_0B32 = 9,
        Data_0B33 = 10,
        Data_0B34 = 11,
        Data_0B35 = 12,
        Data_0B36 = 13,
        Data_0B41 = 14,
        Data_0B42 = 15,
        Data_0B51 = 16,
        Data_BLDN = 17,
        Data_COMM = 18,
        Data_DIFN = 19,
        Data_HOSN = 20,
        Data_HOYU = 21,
        Data_MING = 22,
        Data_RACE = 23,
        Data_RCVN = 24,
        Data_SLOP = 25,
        Data_TCVN = 26,
        Data_TOKU = 27,
        Data_YSCH = 28,
		Data_WOOD = 29
    }
	public enum EnumRecKind
	{
        /// <summary>
        /// Values run from 1 to 36, then Rec_WC jumps to 39, so 37 and 38 are unassigned.
        /// </summary>
        Rec_AV = 1,
        Rec_BN = 2,
        Rec_BR = 3,
        Rec_BT = 4,
        Rec_CC = 5,
        Rec_CH = 6,
        Rec_CS = 7,
        Rec_DM = 8,
        Rec_H1 = 9,
        Rec_H6 = 10,
        Rec_HC = 11,
        Rec_HN = 12,
        Rec_HR = 13,
        Rec_HS = 14,
        Rec_HY = 15,
        Rec_JC = 16,
        Rec_KS = 17,
        Rec_O1 = 18,
        Rec_O2 = 19,
        Rec_O3 = 20,
        Rec_O4 = 21,
        Rec_O5 = 22,
        Rec_O6 = 23,
        Rec_RA = 24,
        Rec_RC = 25,
        Rec_SE = 26,
        Rec_SK = 27,
        Rec_TC = 28,
        Rec_TK = 29,
        Rec_UM = 30,
        Rec_WE = 31,
        Rec_WH = 32,
        Rec_YS = 33,
		Rec_TM = 34,
		Rec_WF = 35,
		Rec_JG = 36,
		/// <summary>
		/// Rec_WC is set explicitly to 39 and does not follow Rec_JG at 36.
		/// </summary>
		Rec_WC = 39
    }

	//----------------------------------------------------------------------------
	// DB関連 区分
	//----------------------------------------------------------------------------
	public enum EnumDbType
	{
		/// <summary>
		/// DB_TYPE_NONE is the default value. Every switch on DbType here sends it to its default
		/// branch, which means ODBC objects and DELETE instead of TRUNCATE.
		/// </summary>
		DB_TYPE_NONE   = 0,

		/// <summary>
		/// 'Microsoft SQL Server データベースプロバイダ 
		/// </summary>
		DB_TYPE_SQL    = 1,

		/// <summary>
		/// Microsoft Access データベースプロバイダ 
		/// </summary>
		DB_TYPE_ACCESS = 4,

		/// <summary>
		/// Oracleデータベースプロバイダ 
		/// </summary>
		DB_TYPE_ORACLE = 5,

		/// <summary>
		/// PostgreSQLデータベースプロバイダ 
		/// </summary>
		DB_TYPE_POSGRE = 6,
		
		/// <summary>
		/// SQLite 
		/// </summary>
		DB_TYPE_SQLITE = 8,

		/// <summary>
		/// MySQLデータベースプロバイダ 
		/// </summary>
		DB_TYPE_MYSQL  = 9,

		/// <summary>
		/// Excelデータベースプロバイダ 
		/// </summary>
		DB_TYPE_EXCEL  = 13,

		/// <summary>
		/// MariaDBデータベースプロバイダ 
		/// </summary>
		DB_TYPE_MARIADB  = 14,

		/// <summary>
		/// 汎用OLEデータベースプロバイダ 
		/// </summary>
		DB_TYPE_OLEDB  = 98,

		/// <summary>
		/// 汎用ODBCデータベースプロバイダ 
		/// </summary>
		DB_TYPE_ODBC  = 99,
	}

	/// <summary>
	/// Members have implicit values 0 to 3, so CH_ALL_SPACE is the default.
	/// </summary>
	public enum EnumItemInitType
	{
		CH_ALL_SPACE,
		CH_ALL_ZERO,
		INT_ZERO,
		NONE_NULL,
	}

	/// <summary>
	/// Members have implicit values 0 to 2, so TYPE_VARCHAR is the default.
	/// </summary>
	public enum EnumItemDbType
	{
		TYPE_VARCHAR,
		TYPE_INT,
		TYPE_BIGINT,
	}
	/// <summary>
	/// Members have implicit values 0 to 2, so ENCODE_SJIS is the default.
	/// </summary>
	public enum EnumEncode
	{
		ENCODE_SJIS,
		ENCODE_EUC,
		ENCODE_UTF8
	}

	//-------------------------------------------
	//  エラー番号
	//-------------------------------------------

	public enum EnumError
	{
// 共通エラー
		ER000 = 0,
		/// <summary>
		/// ER000, ER001 and ER002 carry explicit values matching their names.
		/// </summary>
		ER001 = 1,
		ER002 = 2,
// DB関連 100番台
		ER111 = 111,
		ER112 = 112,
		ER114 = 114,
		ER115 = 115,
		ER116 = 116,
// SH関連 200番台
		ER201 = 201,
		/// <summary>
		/// Members without an initializer take the previous value plus one, so ER202 is 202 and
		/// ER203 is 203.
		/// </summary>
		ER202,
		ER203,
		ER211 = 211,
// FH関連 300番台
		ER301 = 301,
		/// <summary>
		/// ER302 and ER303 continue from 301 as 302 and 303.
		/// </summary>
		ER302,
		ER303,
// FV関連 400番台
		ER401 = 401,
		/// <summary>
		/// ER402 and ER403 follow 401; the next block restarts explicitly at 411.
		/// </summary>
		ER402,
		ER403,
		ER411 = 411,
		ER412,
		ER413,
		ER421 = 421,
		ER431 = 431,
// TH関連 500番台
		ER501 = 501,
		ER502,
		ER503,
		ER504,
// DBSTATUS関連 700番台
		ER701 = 701,
		/// <summary>
		/// ER702 through ER716 count up from 701, which makes ER709 equal 709 and ER710 equal 710;
		/// getThisweek and getJikei raise those two.
		/// </summary>
		ER702,
		ER703,
		ER704,
		ER705,
		ER706,
		ER707,
		ER708,
		ER709,
		ER710,
		ER711,
		ER712,
		ER713,
		ER714,
		ER715,
		ER716,
	}
}

//----------------------------------------------------------
//  構造体
//----------------------------------------------------------
namespace ECore.Struct
{
	/// <summary>
	/// getThisweek and getJikei fill these fields; both are built by string concatenation from
	/// SCHEDULE fields.
	/// </summary>
	internal struct THISWEEK
	{
		public string RaceId;
		public string KaisaiId;
	}
}
#pragma warning restore
