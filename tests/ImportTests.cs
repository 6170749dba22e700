using System;
using ECore.Code;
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
            ECoreDataDivide divide = new ECoreDataDivide(ref config, upMode);
            try
            {
                if (config.UseBatchTransaction()) divide.BeginTrans();
                foreach (byte[] rec in records)
                {
                    ECoreBuffer.Init();
                    ECoreBuffer.byteBuff = rec;
                    ECoreStatus.Mode = mode;
                    divide.SetData(ECoreBuffer.GetId(), false);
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
    }
}
