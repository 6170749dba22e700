using System;
using ECore.Code;
using ECore.Util;
using Xunit;

namespace ECore.Tests
{
    [Collection("ECore")]
    public class DbBuilderTests
    {
        [Fact]
        public void CreateTablesMakesEveryTableOnSqlite()
        {
            ECoreConfig config = TestDb.NewSqlite();

            foreach (string table in ECoreTable.GetList())
            {
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from " + table)));
            }
            // Without this count, the loop above would also pass on an empty or shortened table
            // list.
            Assert.Equal(103, ECoreTable.GetList().Length);
        }
    }
}
