using System;
using System.Data.Common;
using System.IO;
using System.Text;
using ECore.Ado;
using ECore.Code;
using ECore.Util;

namespace ECore.Tests
{
    /// <summary>
    /// Test helpers: a settings file and a fresh SQLite database in a temporary folder, and
    /// fixed-width Shift-JIS records built from the layouts in Struct/*.cs.
    /// </summary>
    internal static class TestDb
    {
        static TestDb()
        {
            string home = Path.Combine(Path.GetTempPath(), "ecore-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
        }

        /// <summary>A loaded SQLite config whose database holds every table.</summary>
        internal static ECoreConfig NewSqlite()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ecore-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ECoreConfig config = ECoreConfig.Load(Path.Combine(dir, "config.xml"));
            config.DbType = EnumDbType.DB_TYPE_SQLITE;
            config.FilePath = Path.Combine(dir, "test.db");
            config.GetConnectionString();
            CreateTables(config);
            return config;
        }

        /// <summary>
        /// A loaded config for the PostgreSQL or MariaDB server that .ci/run starts on 127.0.0.1
        /// (user, password and database everydb; ODBC through its DSN everydb_pg), with every
        /// table created afresh.
        /// </summary>
        internal static ECoreConfig NewServer(EnumDbType type)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ecore-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ECoreConfig config = ECoreConfig.Load(Path.Combine(dir, "config.xml"));
            config.DbType = type;
            config.Server = "127.0.0.1";
            config.Port = type == EnumDbType.DB_TYPE_POSGRE ? "5432" : "3306";
            config.Database = "everydb";
            config.User = "everydb";
            config.Password = "everydb";
            config.DSN = "everydb_pg";
            config.GetConnectionString();
            DbConnection cn = Open(config);
            try
            {
                using (DbCommand cmd = cn.CreateCommand())
                {
                    foreach (string table in ECoreTable.GetList())
                    {
                        cmd.CommandText = "DROP TABLE IF EXISTS " + table;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                cn.Close();
            }
            CreateTables(config);
            return config;
        }

        internal static string CreateTables(ECoreConfig config)
        {
            DbConnection cn = Open(config);
            try
            {
                return new ECoreDbBuilder(ref cn).CreateTables(ref config);
            }
            finally
            {
                cn.Close();
            }
        }

        internal static DbConnection Open(ECoreConfig config)
        {
            DbConnection cn = ECoreGetConnection.Create(ref config);
            cn.Open();
            return cn;
        }

        internal static object Scalar(ECoreConfig config, string sql)
        {
            using (DbConnection cn = Open(config))
            using (DbCommand cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A record of the given length, spaces but for the fields set at their offsets.</summary>
        internal static byte[] Record(int length, params object[] offsetValue)
        {
            Encoding sjis = Encoding.GetEncoding(932);
            byte[] rec = new byte[length];
            for (int i = 0; i < length; i++) rec[i] = (byte)' ';
            for (int i = 0; i < offsetValue.Length; i += 2)
            {
                byte[] v = sjis.GetBytes((string)offsetValue[i + 1]);
                Array.Copy(v, 0, rec, (int)offsetValue[i], v.Length);
            }
            rec[length - 2] = 13;
            rec[length - 1] = 10;
            return rec;
        }

        /// <summary>An RA record (1272 bytes) of race 2026/1213 at venue 05, race raceNum.</summary>
        internal static byte[] RaceRecord(string dataKubun, string makeDate, string raceNum, string hondai, string trackCD = "")
        {
            return Record(1272, 0, "RA", 2, dataKubun, 3, makeDate, 11, "2026", 15, "1213", 19, "05",
                21, "05", 23, "04", 25, raceNum, 32, hondai, 697, "2400", 705, trackCD);
        }
    }
}
