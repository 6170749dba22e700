using System;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text;
using ECore.Ado;
using ECore.Code;
using ECore.Util;
using Xunit;

namespace ECore.Tests
{
    /// <summary>
    /// The rules the settings, SQL, CSV and table-status screens rest on. The forms need an X
    /// display (xvfb-run).
    /// </summary>
    [Collection("ECore")]
    public class ScreenTests
    {
        /// <summary>
        /// Calls a private event handler by name with a null sender and EventArgs.Empty; a misspelt
        /// name makes GetMethod return null, so Invoke fails with NullReferenceException.
        /// </summary>
        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static ECoreConfig RaceDb()
        {
            ECoreConfig config = TestDb.NewSqlite();
            // The title holds a double quote so the CSV tests can check that quotes inside a field
            // are doubled.
            TestDb.Scalar(config, "insert into N_RACE (Year,JyoCD,Kaiji,Nichiji,RaceNum,Hondai) values ('2026','05','05','04','11','有馬\"記念')");
            return config;
        }

        [Fact]
        public void SettingsRoundTripKeepsThePasswordEncryptedOnDisk()
        {
            ECoreConfig config = TestDb.NewSqlite();
            config.SetDB(EnumDbType.DB_TYPE_POSGRE, "127.0.0.1", "5432", "everydb", "", "everydb", "秘密pass", "", "",
                EnumEncode.ENCODE_UTF8, false, "", false);
            config.Store();

            Assert.DoesNotContain("秘密pass", File.ReadAllText(config.XmlPath));
            ECoreConfig loaded = ECoreConfig.Load(config.XmlPath);
            Assert.Equal("秘密pass", loaded.Password);
            Assert.Equal(EnumDbType.DB_TYPE_POSGRE, loaded.DbType);
            Assert.Contains("Database=everydb;", loaded.ConnectString);

            // A store that fails while writing keeps the plain values in memory and the file as it was.
            config.Server = "\uD800";
            // A lone high surrogate cannot be written out as text, so Store has to throw partway
            // through writing.
            Assert.Throws<ECoreException>(() => config.Store());
            Assert.Equal("秘密pass", config.Password);
            Assert.Equal("秘密pass", ECoreConfig.Load(config.XmlPath).Password);
        }

        [Theory]
        [InlineData(EnumDbType.DB_TYPE_SQL, "Hondai nvarchar(0060)")]
        [InlineData(EnumDbType.DB_TYPE_ORACLE, "Hondai varchar2(0060)")]
        [InlineData(EnumDbType.DB_TYPE_ACCESS, "Hondai varchar(0060)")]
        [InlineData(EnumDbType.DB_TYPE_EXCEL, "Hondai TEXT")]
        [InlineData(EnumDbType.DB_TYPE_SQLITE, "Hondai varchar(0060)")]
        public void TableDdlIsWrittenForEachDbType(EnumDbType type, string hondai)
        {
            ECoreConfig config = TestDb.NewSqlite();
            config.DbType = type;
            string ddl = ECoreEscape.EscapeSql(ECoreSqlCreateRace(), ref config);

            Assert.Contains(hondai, ddl);
            // Every "(N:" length placeholder must be replaced by EscapeSql.
            Assert.DoesNotContain("(N:", ddl);
            // Excel DDL is the only one written without a primary key.
            Assert.Equal(type != EnumDbType.DB_TYPE_EXCEL, ddl.Contains("PRIMARY KEY"));
        }

        private static string ECoreSqlCreateRace()
        {
            MethodInfo make = typeof(ECoreDbBuilder).GetMethod("MakeCreateSql", BindingFlags.Instance | BindingFlags.NonPublic);
            // The constructor is not run, so MakeCreateSql must not rely on any field the
            // constructor sets.
            object builder = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ECoreDbBuilder));
            foreach (string sql in (string[])make.Invoke(builder, null))
            {
                if (sql.Contains("TABLE N_RACE (")) return sql;
            }
            throw new InvalidOperationException("no N_RACE");
        }

        [Fact]
        public void CsvExportsWriteShiftJisWithDoubledQuotes()
        {
            ECoreConfig config = RaceDb();
            string dir = Path.GetDirectoryName(config.XmlPath);
            // Code page 932 is Shift_JIS; on .NET Core it exists only after
            // CodePagesEncodingProvider is registered.
            Encoding sjis = Encoding.GetEncoding(932);

            using (ECoreFormCsv csv = new ECoreFormCsv(ref config, "select Hondai from N_RACE"))
            {
                csv.txtCsvPath.Text = Path.Combine(dir, "race.csv");
                csv.checkCsvHeader.Checked = true;
                Click(csv, "btnCsvGo_Click");
            }
            // The header is quoted too, and the inner quote is doubled.
            Assert.Equal(new[] { "\"Hondai\"", "\"有馬\"\"記念\"" }, File.ReadAllLines(Path.Combine(dir, "race.csv"), sjis));

            using (ECoreFormCsvAll all = new ECoreFormCsvAll(ref config))
            {
                all.txtCsvPath.Text = dir;
                Click(all, "btnCsvGo_Click");
            }
            Assert.Contains(",\"有馬\"\"記念\",", File.ReadAllText(Path.Combine(dir, "N_RACE.csv"), sjis));
            // Each table is exported to its own file; "race.csv" has no underscore, so it is not
            // counted.
            Assert.Equal(ECoreTable.GetList().Length, Directory.GetFiles(dir, "*_*.csv").Length);
        }

        [Fact]
        public void SqlScreenShowsAtMostTheRowLimit()
        {
            ECoreConfig config = TestDb.NewSqlite();
            using (ECoreFormSql form = new ECoreFormSql(ref config))
            {
                // The query yields 150 rows, so a grid of 100 shows the limit was applied.
                form.SqlBox.Text = "WITH RECURSIVE c(x) AS (SELECT 1 UNION ALL SELECT x + 1 FROM c WHERE x < 150) SELECT x FROM c";
                form.GetType().GetMethod("sqlExecuteReader", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Equal(100, form.SqlGridView.Rows.Count);
            }
        }

        [Theory]
        [InlineData((int)EnumDbType.DB_TYPE_SQLITE)]
        [InlineData((int)EnumDbType.DB_TYPE_POSGRE)]
        public void ClearingATableEmptiesIt(int db)
        {
            ECoreConfig config = db == (int)EnumDbType.DB_TYPE_SQLITE ? RaceDb() : TestDb.NewServer((EnumDbType)db);
            TestDb.Scalar(config, "insert into S_RACE (Year,JyoCD,Kaiji,Nichiji,RaceNum) values ('2026','05','05','04','11')");
            DbConnection cn = TestDb.Open(config);
            try
            {
                ECoreDbStatus status = new ECoreDbStatus(ref cn, ref config);
                status.InitTable("S_RACE");
                // -1 can never be a count, so reading 0 proves ShowList wrote RecordNum.
                ECoreDbStatusItem item = new ECoreDbStatusItem { TableName = "S_RACE", RecordNum = -1 };
                status.ShowList(ref item);
                Assert.Equal(0, item.RecordNum);
            }
            finally
            {
                cn.Close();
            }
        }
    }
}
