using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Util;
using Xunit;

namespace ECore.Tests
{
    /// <summary>
    /// Every record type through ECoreDataDivide on each DB type that runs here. Records are filled
    /// with seeded random digits, so each field holds a value of its own; the expected values are
    /// what the record's own struct parses from the same bytes.
    /// </summary>
    [Collection("ECore")]
    public class RecordTypeTests
    {
        private const string AllTypes = "AV BN BR BT CC CH CS DM H1 H6 HC HN HR HS HY JC JG KS O1 O2 O3 O4 O5 O6 RA RC SE SK TC TK TM UM WC WE WF WH YS";
        // Real-time only: the normal and setup paths store nothing for these.
        private const string QuickOnly = "AV CC JC TC WE WH";

        /// <summary>
        /// All digits, so every numeric field parses; the same seed always gives the same bytes.
        /// </summary>
        private static byte[] Pattern(string id, int seed)
        {
            byte[] b = new byte[105000];
            Random r = new Random(seed);
            for (int i = 0; i < b.Length; i++) b[i] = (byte)('0' + r.Next(10));
            b[0] = (byte)id[0];
            b[1] = (byte)id[1];
            b[2] = (byte)'1';
            b[b.Length - 2] = 13;
            // Ends in CRLF, as each JV-Link record does.
            b[b.Length - 1] = 10;
            return b;
        }

        private static ECoreConfig NewDb(int db)
        {
            return db == (int)EnumDbType.DB_TYPE_SQLITE ? TestDb.NewSqlite() : TestDb.NewServer((EnumDbType)db);
        }

        [Theory]
        [InlineData((int)EnumDbType.DB_TYPE_SQLITE, 1, 1)]
        [InlineData((int)EnumDbType.DB_TYPE_SQLITE, 1, 3)]
        [InlineData((int)EnumDbType.DB_TYPE_SQLITE, 2, 5)]
        [InlineData((int)EnumDbType.DB_TYPE_POSGRE, 1, 1)]
        [InlineData((int)EnumDbType.DB_TYPE_POSGRE, 1, 3)]
        [InlineData((int)EnumDbType.DB_TYPE_POSGRE, 2, 5)]
        [InlineData((int)EnumDbType.DB_TYPE_MARIADB, 1, 1)]
        [InlineData((int)EnumDbType.DB_TYPE_MARIADB, 1, 3)]
        [InlineData((int)EnumDbType.DB_TYPE_MARIADB, 2, 5)]
        public void EveryRecordTypeIsStoredAndANewerOneReplacesIt(int db, int upMode, int mode)
        {
            ECoreConfig config = NewDb(db);
            // Every id is two letters with no space, so Contains on the space-joined list matches
            // only a whole id.
            string[] ids = AllTypes.Split(' ').Where(id => upMode == 2 || !QuickOnly.Contains(id)).ToArray();
            AssertStored(config, (EnumUpdate)upMode, (EnumMode)mode, false, false, ids);
        }

        [Theory]
        [InlineData((int)EnumDbType.DB_TYPE_SQLITE)]
        [InlineData((int)EnumDbType.DB_TYPE_POSGRE)]
        [InlineData((int)EnumDbType.DB_TYPE_MARIADB)]
        public void TimeSeriesOddsGoToTheJoddsTables(int db)
        {
            // Time-series records map to the J structs: O1 to JV_J1, O2 to JV_J2.
            AssertStored(NewDb(db), EnumUpdate.UPDATE_NORML, EnumMode.MODE_JIKEI, true, false, "O1", "O2");
        }

        [Theory]
        [InlineData(1, 1)]
        [InlineData(2, 5)]
        public void RaceFamilyIsStoredThroughOdbc(int upMode, int mode)
        {
            AssertStored(TestDb.NewServer(EnumDbType.DB_TYPE_ODBC), (EnumUpdate)upMode, (EnumMode)mode, false, false, "RA", "SE", "HR");
        }

        /// <summary>
        /// Real-time odds without bulk insert (ODBC): a later announcement with the same creation
        /// date replaces the stored one.
        /// </summary>
        [Fact]
        public void ALaterOddsAnnouncementOfTheSameDayReplacesTheStoredOne()
        {
            ECoreConfig config = TestDb.NewServer(EnumDbType.DB_TYPE_ODBC);
            string[] ids = "O1 O2 O3 O4 O5 O6".Split(' ');
            byte[][] first = ids.Select(id => Pattern(id, 1)).ToArray();
            byte[][] later = first.Select(rec => (byte[])rec.Clone()).ToArray();
            // Only bytes 27 to 34 change; the creation date at bytes 3 to 10 and the key stay the
            // same, so the later record must replace the first.
            foreach (byte[] rec in later) Encoding.ASCII.GetBytes("99999999").CopyTo(rec, 27);
            ImportTests.Import(config, EnumUpdate.UPDATE_QUICK, EnumMode.MODE_QUICK, first);
            ImportTests.Import(config, EnumUpdate.UPDATE_QUICK, EnumMode.MODE_QUICK, later);

            DbConnection cn = TestDb.Open(config);
            try
            {
                // Only the later records are checked: the earlier ones must no longer be stored.
                Assert.Empty(ids.SelectMany((id, i) => Compare(config, id, later[i], r => CompareRow(cn, r, EnumUpdate.UPDATE_QUICK))));
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// What the import stored comes back through ECoreAdo's Select for its struct: the
        /// accumulated (N_) tables, the real-time-only (S_) tables and the time-series odds.
        /// </summary>
        [Theory]
        [InlineData(1, 1, false, AllTypes)]
        [InlineData(2, 5, false, QuickOnly)]
        [InlineData(1, 4, true, "O1 O2")]
        public void StoredRecordsAreReadBackThroughECoreAdo(int upMode, int mode, bool isJikei, string types)
        {
            string[] ids = types.Split(' ').Where(id => upMode == 2 || !QuickOnly.Contains(id)).ToArray();
            AssertStored(TestDb.NewSqlite(), (EnumUpdate)upMode, (EnumMode)mode, isJikei, true, ids);
        }

        private static void AssertStored(ECoreConfig config, EnumUpdate upMode, EnumMode mode, bool isJikei, bool throughAdo, params string[] ids)
        {
            List<byte[]> records = new List<byte[]>();
            List<byte[]> newer = new List<byte[]>();
            foreach (string id in ids)
            {
                // The seed comes from the id letters, e.g. "RA" gives 82 * 100 + 65 = 8265;
                // records of different ids also differ in bytes 0 and 1, so seeds 7 and 8 can be
                // shared.
                byte[] first = Pattern(id, id[0] * 100 + id[1]);
                records.AddRange(new[] { first, Pattern(id, 7), Pattern(id, 8) });
                byte[] copy = (byte[])first.Clone();
                // A creation date later than any in the seeded records, so this copy replaces the
                // first record of its id.
                Encoding.ASCII.GetBytes("99991231").CopyTo(copy, 3);
                newer.Add(copy);
            }
            ImportTests.Import(config, upMode, mode, isJikei, records.ToArray());
            ImportTests.Import(config, upMode, mode, isJikei, newer.ToArray());

            List<string> faults = new List<string>();
            DbConnection cn = TestDb.Open(config);
            Func<object, List<string>> check = r => CompareRow(cn, r, upMode);
            if (throughAdo)
            {
                ECoreAdo ado = new ECoreAdo(ref cn, ref config);
                check = r => ReadBack(ado, r);
            }
            try
            {
                for (int i = 0; i < ids.Length; i++)
                {
                    string structId = isJikei ? "J" + ids[i][1] : ids[i];
                    // records[i * 3 + 2] is the seed-8 record of id i; the first record is checked
                    // through its newer copy instead.
                    faults.AddRange(Compare(config, structId, records[i * 3 + 2], check));
                    faults.AddRange(Compare(config, structId, newer[i], check));
                }
            }
            finally
            {
                cn.Close();
            }
            Assert.Empty(faults);
        }

        /// <summary>Each part the record's JV_ struct parses must be in its table as parsed.</summary>
        private static IEnumerable<string> Compare(ECoreConfig config, string id, byte[] rec, Func<object, List<string>> check)
        {
            Type jvType = typeof(ECoreConfig).Assembly.GetType("ECore.Struct.JV_" + id);
            object jv = Activator.CreateInstance(jvType);
            ECoreBuffer.byteBuff = rec;
            MethodInfo setData = jvType.GetMethod("SetData", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            setData.Invoke(jv, new object[] { config.Encode });

            List<string> faults = new List<string>();
            foreach (FieldInfo part in jvType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                object value = part.GetValue(jv);
                // Skips null fields, kubun fields and fields that are neither a struct part nor an
                // array of parts.
                if (value == null || part.Name.StartsWith("kubun") || value.GetType().Namespace != "ECore.Struct" && !(value is Array)) continue;
                IEnumerable<object> rows = value is Array ? ((Array)value).Cast<object>() : new[] { value };
                // Rows with the same key: the table holds one of them.
                foreach (IGrouping<string, object> same in rows.GroupBy(r => KeyText(r)))
                {
                    List<List<string>> results = same.Select(check).ToList();
                    // The check passes if any row of the group matches; otherwise the faults of
                    // the first row are reported.
                    if (!results.Any(r => r.Count == 0)) faults.AddRange(results[0].Select(f => id + " " + f));
                }
            }
            return faults;
        }

        private static string[] Keys(object row)
        {
            return (string[])row.GetType().GetMethod("GetKeys", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }

        private static string KeyText(object row)
        {
            return string.Join("|", Keys(row).Select(k => row.GetType().GetField(k).GetValue(row)));
        }

        /// <summary>The row as ECoreAdo's Select for its struct reads it back by its key.</summary>
        private static List<string> ReadBack(ECoreAdo ado, object row)
        {
            Type type = row.GetType();
            object key = Activator.CreateInstance(type);
            foreach (string k in Keys(row)) type.GetField(k).SetValue(key, type.GetField(k).GetValue(row));
            MethodInfo select = typeof(ECoreAdo).GetMethod("Select" + type.Name, new[] { type.MakeByRefType(), typeof(bool) });
            // ECoreAdo has no Select for SALE (HS) and BAMEIORIGIN (HY).
            if (select == null) return new List<string>();
            Array read = (Array)select.Invoke(ado, new[] { key, true });
            if (read.Length != 1) return new List<string> { type.Name + " " + KeyText(row) + ": " + read.Length + " rows" };
            List<string> expected = Leaves(row), actual = Leaves(read.GetValue(0));
            // Counts must agree before the fields are compared by index.
            if (actual.Count != expected.Count) return new List<string> { type.Name + ": " + actual.Count + " fields read, " + expected.Count + " parsed" };
            return Enumerable.Range(0, expected.Count).Where(i => actual[i] != expected[i])
                .Select(i => type.Name + " field " + i + " " + actual[i] + " <> " + expected[i]).ToList();
        }

        private static List<string> Leaves(object value)
        {
            // Null counts as "", so a null parsed field equals an empty one read back.
            if (value == null || value is string) return new List<string> { (string)value ?? "" };
            if (value is Array) return ((Array)value).Cast<object>().SelectMany(Leaves).ToList();
            return value.GetType().GetFields().SelectMany(f => Leaves(f.GetValue(value))).ToList();
        }

        private static List<string> CompareRow(DbConnection cn, object row, EnumUpdate upMode)
        {
            string name = row.GetType().Name;
            string table = (upMode == EnumUpdate.UPDATE_QUICK ? "S_" : "N_") + name;
            // Falls back to the other prefix when the table under this prefix does not exist.
            if (!ECoreTable.GetList().Contains(table)) table = (upMode == EnumUpdate.UPDATE_QUICK ? "N_" : "S_") + name;
            List<string> faults = new List<string>();
            using (DbCommand cmd = cn.CreateCommand())
            {
                cmd.CommandText = "select * from " + table + " where "
                    + string.Join(" and ", Keys(row).Select(k => k + " = '" + row.GetType().GetField(k).GetValue(row) + "'"));
                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    if (!dr.Read()) return new List<string> { table + " " + KeyText(row) + ": no row" };
                    foreach (FieldInfo f in row.GetType().GetFields().Where(f => f.FieldType == typeof(string)))
                    {
                        string stored = Convert.ToString(dr.GetValue(dr.GetOrdinal(f.Name)));
                        // A null parsed field equals an empty stored value.
                        if (stored != ((string)f.GetValue(row) ?? "")) faults.Add(table + "." + f.Name + " " + stored + " <> " + f.GetValue(row));
                    }
                }
            }
            return faults;
        }
    }
}
