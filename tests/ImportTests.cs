using System;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using ECore.Ado;
using ECore.Code;
using ECore.Struct;
using ECore.Sql;
using ECore.Util;
using Xunit;

namespace ECore.Tests
{
    [Collection("ECore")]
    public class ImportTests
    {
        /// <summary>Feeds records through ECoreDataDivide as the import driver does.</summary>
        internal static void Import(ECoreConfig config, EnumUpdate upMode, EnumMode mode, params byte[][] records)
        {
            Import(config, upMode, mode, false, records);
        }

        internal static void Import(ECoreConfig config, EnumUpdate upMode, EnumMode mode, bool isJikei, params byte[][] records)
        {
            // The config goes in by ref, so the divide and this method share one config.
            ECoreDataDivide divide = new ECoreDataDivide(ref config, upMode);
            try
            {
                // Begin, end and rollback all test the same flag, so a rollback never runs without
                // a begun transaction.
                if (config.UseBatchTransaction()) divide.BeginTrans();
                foreach (byte[] rec in records)
                {
                    ECoreBuffer.Init();
                    // The buffer must hold the record before GetId reads its id from it.
                    ECoreBuffer.byteBuff = rec;
                    ECoreStatus.Mode = mode;
                    divide.SetData(ECoreBuffer.GetId(), isJikei);
                }
                if (config.UseBatchTransaction()) divide.EndTrans();
            }
            catch
            {
                if (config.UseBatchTransaction()) divide.RollbackTrans();
                throw;
            }
            finally
            {
                // Runs after any rollback, so the divide is closed on failure too.
                divide.Close();
            }
        }

        [Fact]
        public void RaceRecordIsStoredAndANewerOneReplacesIt()
        {
            ECoreConfig config = TestDb.NewSqlite();

            Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL,
                TestDb.RaceRecord("7", "20261212", "11", "有馬記念"));
            Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL,
                TestDb.RaceRecord("7", "20261213", "11", "有馬記念（確定）"));

            // Both records carry the same race key, so the later one replaces the first instead of
            // adding a row.
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_RACE")));
            Assert.Equal("有馬記念（確定）", TestDb.Scalar(config, "select Hondai from N_RACE where RaceNum = '11'"));
            Assert.Equal("2400", TestDb.Scalar(config, "select Kyori from N_RACE"));
        }

        private static byte[] Runner(string raceNum, string umaban, string bamei, string sexCD)
        {
            // An SE record of 555 bytes; each number is the byte offset of the text after it. The
            // horse id at 30 ends in the umaban, so each runner has its own.
            return TestDb.Record(555, 0, "SE", 2, "7", 3, "20261212", 11, "2026", 15, "1213", 19, "05", 21, "05",
                23, "04", 25, raceNum, 28, umaban, 30, "20191052" + umaban, 40, bamei, 78, sexCD);
        }

        /// <summary>The README's example: races by a filter, their runners, course and track labels.</summary>
        [Theory]
        [InlineData((int)EnumDbType.DB_TYPE_SQLITE)]
        [InlineData((int)EnumDbType.DB_TYPE_POSGRE)]
        [InlineData((int)EnumDbType.DB_TYPE_MARIADB)]
        public void TheReadmeExampleReadsRacesAndRunnersBack(int db)
        {
            ECoreConfig config = db == (int)EnumDbType.DB_TYPE_SQLITE ? TestDb.NewSqlite() : TestDb.NewServer((EnumDbType)db);
            Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL,
                TestDb.RaceRecord("7", "20261212", "09", "冬至ステークス", "23"), TestDb.RaceRecord("7", "20261212", "11", "有馬記念", "17"),
                Runner("11", "05", "ドウデュース", "1"), Runner("09", "01", "別のレース", "2"));

            DbConnection cn = TestDb.Open(config);
            using (ECoreAdo ado = new ECoreAdo(ref cn, ref config))
            {
                // "{>=:10}" is a filter, not a value: of races 09 and 11 only 11 passes it.
                RACE key = new RACE { Year = "2026", RaceNum = "{>=:10}" };
                RACE race = Assert.Single(ado.SelectRACE(ref key, true));
                Assert.Equal("有馬記念", race.Hondai);
                Assert.Equal("東京", CodeCourse.Value(race.JyoCD, EnumCourse.Mode2));
                Assert.Equal("芝・右", CodeTrack.Value(race.TrackCD, EnumTrack.Mode3));
                UMA_RACE runner = new UMA_RACE { Year = race.Year, MonthDay = race.MonthDay, JyoCD = race.JyoCD, RaceNum = race.RaceNum };
                // Runner 01 belongs to race 09, so only runner 05 matches race 11's key.
                UMA_RACE uma = Assert.Single(ado.SelectUMA_RACE(ref runner, true));
                Assert.Equal("ドウデュース", uma.Bamei);
                Assert.Equal("牡馬", CodeSex.Value(uma.SexCD, EnumSex.Mode2));
            }
        }

        [Fact]
        public void SelectPagesInKeyOrderAndFiltersByLikeAndQuotes()
        {
            ECoreConfig config = TestDb.NewSqlite();
            Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL,
                TestDb.RaceRecord("7", "20261212", "09", "冬至ステークス", "23"), TestDb.RaceRecord("7", "20261212", "10", "O'Brien賞", "11"), TestDb.RaceRecord("7", "20261212", "11", "有馬記念", "17"));

            DbConnection cn = TestDb.Open(config);
            using (ECoreAdo ado = new ECoreAdo(ref cn, ref config))
            {
                RACE all = new RACE();
                // Read as offset and count: offset 1, count 1 in key order gives the middle race
                // 10; descending from 0 gives 11 then 10; offset 3 past three rows gives an empty
                // array.
                Assert.Equal("10", Assert.Single(ado.SelectRACE(ref all, 1, 1, true)).RaceNum);
                Assert.Equal(new[] { "11", "10" }, ado.SelectRACE(ref all, 0, 2, false).Select(r => r.RaceNum));
                Assert.Empty(ado.SelectRACE(ref all, 3, 5, true));

                RACE like = new RACE { Hondai = "{LIKE:%記念}" };
                Assert.Equal("11", Assert.Single(ado.SelectRACE(ref like, true)).RaceNum);
                // The quote in the value must match as written, not break the query.
                RACE quoted = new RACE { Hondai = "O'Brien賞" };
                Assert.Equal("10", Assert.Single(ado.SelectRACE(ref quoted, true)).RaceNum);

                UMA none = new UMA();
                // An empty table gives an empty array rather than null.
                Assert.Empty(ado.SelectUMA(ref none, true));
            }
        }

        [Fact]
        public void AnAdoLeftToTheFinalizerLeavesTheCallersConnectionOpen()
        {
            ECoreConfig config = TestDb.NewSqlite();
            Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL, TestDb.RaceRecord("7", "20261212", "11", "有馬記念"));
            DbConnection cn = TestDb.Open(config);
            Assert.Single(ReadRacesWithoutDispose(cn, config));
            // The ado is unreachable by now, so its finalizer runs here; the caller's connection
            // must still be open after it.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            Assert.Equal(System.Data.ConnectionState.Open, cn.State);
            Assert.Single(ReadRacesWithoutDispose(cn, config));
            cn.Close();
        }

        /// <summary>
        /// Keeps the ado in a frame of its own, so nothing in the test method holds it when the GC
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static RACE[] ReadRacesWithoutDispose(DbConnection cn, ECoreConfig config)
        {
            RACE all = new RACE();
            return new ECoreAdo(ref cn, ref config).SelectRACE(ref all, true);
        }

        [Fact]
        public void ARecordThatFailsRaisesER708AndItsTransactionIsRolledBack()
        {
            ECoreConfig config = TestDb.NewSqlite();
            // Without N_UMA_RACE the SE record fails, and the RA record imported before it in the
            // same batch must be rolled back as well.
            TestDb.Scalar(config, "drop table N_UMA_RACE");

            ECoreException ex = Assert.Throws<ECoreException>(() => Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL,
                TestDb.RaceRecord("7", "20261212", "11", "有馬記念"),
                TestDb.Record(555, 0, "SE", 2, "7", 3, "20261212", 11, "2026", 15, "1213", 19, "05", 21, "05", 23, "04", 25, "11", 30, "2019105219")));

            Assert.Equal((int)EnumError.ER708, ex.ErrorCode);
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_RACE")));
        }
    }
}
