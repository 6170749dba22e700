using System;
using System.Data.Common;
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
            ECoreDataDivide divide = new ECoreDataDivide(ref config, upMode);
            try
            {
                if (config.UseBatchTransaction()) divide.BeginTrans();
                foreach (byte[] rec in records)
                {
                    ECoreBuffer.Init();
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

            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_RACE")));
            Assert.Equal("有馬記念（確定）", TestDb.Scalar(config, "select Hondai from N_RACE where RaceNum = '11'"));
            Assert.Equal("2400", TestDb.Scalar(config, "select Kyori from N_RACE"));
        }

        [Theory]
        [InlineData((int)EnumDbType.DB_TYPE_SQLITE)]
        [InlineData((int)EnumDbType.DB_TYPE_POSGRE)]
        [InlineData((int)EnumDbType.DB_TYPE_MARIADB)]
        public void JapaneseNamesAreReadBackThroughECoreAdo(int db)
        {
            ECoreConfig config = db == (int)EnumDbType.DB_TYPE_SQLITE ? TestDb.NewSqlite() : TestDb.NewServer((EnumDbType)db);
            Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL,
                TestDb.RaceRecord("7", "20261212", "11", "有馬記念"),
                TestDb.Record(555, 0, "SE", 2, "7", 3, "20261212", 11, "2026", 15, "1213", 19, "05", 21, "05",
                    23, "04", 25, "11", 28, "05", 30, "2019105219", 40, "ドウデュース", 78, "1"));

            DbConnection cn = TestDb.Open(config);
            using (ECoreAdo ado = new ECoreAdo(ref cn, ref config))
            {
                RACE race = new RACE { RaceNum = "11" };
                Assert.Equal("有馬記念", Assert.Single(ado.SelectRACE(ref race, true)).Hondai);
                UMA_RACE uma = new UMA_RACE { KettoNum = "2019105219" };
                UMA_RACE read = Assert.Single(ado.SelectUMA_RACE(ref uma, true));
                Assert.Equal("ドウデュース", read.Bamei);
                Assert.Equal("牡馬", CodeSex.Value(read.SexCD, EnumSex.Mode2));
            }
        }

        [Fact]
        public void ARecordThatFailsRaisesER708AndItsTransactionIsRolledBack()
        {
            ECoreConfig config = TestDb.NewSqlite();
            TestDb.Scalar(config, "drop table N_UMA_RACE");

            ECoreException ex = Assert.Throws<ECoreException>(() => Import(config, EnumUpdate.UPDATE_NORML, EnumMode.MODE_NORMAL,
                TestDb.RaceRecord("7", "20261212", "11", "有馬記念"),
                TestDb.Record(555, 0, "SE", 2, "7", 3, "20261212", 11, "2026", 15, "1213", 19, "05", 21, "05", 23, "04", 25, "11", 30, "2019105219")));

            Assert.Equal((int)EnumError.ER708, ex.ErrorCode);
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_RACE")));
        }
    }
}
