using System;
using System.IO;
using System.Linq;
using System.Text;
using ECore.Code;
using ECore.Ctrl;
using ECore.Util;
using JVDTLabLib;
using Xunit;

namespace ECore.Tests
{
    [Collection("ECore")]
    public class MainLogicTests
    {
        private static ECoreConfig NormalRaceConfig()
        {
            ECoreConfig config = TestDb.NewSqlite();
            config.ChkAccumurate = true;
            config.ChkQuick = false;
            config.UpOption = EnumOption.OPTION_NORMALTHISWEEK;
            config.NormalRACE_RA = true;
            config.Store();
            // JV-Link reads its files from a JVData folder beside the config XML, one subfolder
            // per data kind.
            JVLink.DataFolder = Path.Combine(Path.GetDirectoryName(config.XmlPath), "JVData");
            return config;
        }

        private static void WriteFile(string kind, string name, params byte[][] records)
        {
            string dir = Path.Combine(JVLink.DataFolder, kind);
            Directory.CreateDirectory(dir);
            // The records are joined with no separator, so each must end with its own CRLF.
            File.WriteAllBytes(Path.Combine(dir, name), records.SelectMany(r => r).ToArray());
        }

        private static string[] Run(ECoreConfig config)
        {
            // The status is reset before each run; BErrorFlg and the message queue would otherwise
            // carry over from the last run.
            ECoreStatus.Init();
            new ECoreMainLogic(config, 0) { SoftCode = "TEST/1.0", IsAuto = false }.Ctrl();
            // PopQueue can give null when no message was queued.
            return ECoreStatus.PopQueue() ?? new string[0];
        }

        [Fact]
        public void ImportsTheJvLinkFilesAndStoresTheFromTime()
        {
            ECoreConfig config = NormalRaceConfig();
            WriteFile("RACE", "20261212090000RA.txt",
                TestDb.RaceRecord("7", "20261212", "10", "冬至ステークス"),
                TestDb.RaceRecord("7", "20261212", "11", "有馬記念"));

            string[] msgs = Run(config);

            Assert.False(ECoreStatus.BErrorFlg, string.Join("\n", msgs));
            Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_RACE")));
            // The stored FromTime is the timestamp at the head of the file name read last.
            Assert.Equal("20261212090000", ECoreConfig.Load(config.XmlPath).GetFromTime("RACE"));

            // 2回目は新しいデータなし（エラーではない）
            msgs = Run(ECoreConfig.Load(config.XmlPath));
            Assert.False(ECoreStatus.BErrorFlg);
            Assert.Contains(msgs, m => m.Contains(ECoreErrorMsg.MSG001));
        }

        [Fact]
        public void ASetupSkipsTheFilesItHasReadUntilTheirNamesAreReset()
        {
            ECoreConfig config = NormalRaceConfig();
            config.UpOption = EnumOption.OPTION_SETUP;
            config.SetupRACE_RA = true;
            config.Store();
            WriteFile("RACE", "20261212090000RA.txt", TestDb.RaceRecord("7", "20261212", "11", "有馬記念"));
            Func<long> races = () => Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_RACE"));

            Assert.False(ECoreStatus.BErrorFlg, string.Join("\n", Run(config)));
            Assert.Equal(1L, races());
            Assert.Equal("1 / 1", ECoreStatus.FileNow + " / " + ECoreStatus.FileAll);

            // 取得済みファイルは読み飛ばす（取込開始日時を戻しても）
            TestDb.Scalar(config, "delete from N_RACE");
            config = ECoreConfig.Load(config.XmlPath);
            // The names already read are kept in the config and joined with commas, so only the
            // new 100000 file is read.
            config.SetFromTime("RACE", "19000101000000");
            config.Store();
            WriteFile("RACE", "20261212100000RA.txt", TestDb.RaceRecord("7", "20261212", "12", "別のレース"));
            Run(config);
            Assert.Equal("12", TestDb.Scalar(config, "select RaceNum from N_RACE"));
            Assert.Equal("20261212090000RA.txt,20261212100000RA.txt", ECoreConfig.Load(config.XmlPath).GetFileName("RACE"));

            // 初期化実施の後は全ファイルを読む
            config = ECoreConfig.Load(config.XmlPath);
            config.SetFromTime("RACE", "19000101000000");
            // With the name list cleared, both files are read again: 2 rows.
            config.InitFileName();
            config.Store();
            Run(config);
            Assert.Equal(2L, races());
        }

        [Fact]
        public void ATimeSeriesImportStoresTheRaceDayAsItsFromTime()
        {
            ECoreConfig config = NormalRaceConfig();
            config.NormalRACE_RA = false;
            config.Jikei0B41_O1 = true;
            config.Store();
            // The schedule record gives the race day; the FromTime stored is the date after the
            // underscore in the 0B41 file name, 20261213.
            WriteFile("YSCH", "20261201000000YS.txt", TestDb.Record(382, 0, "YS", 2, "2", 3, "20261201", 11, "2026", 15, "1213", 19, "05", 21, "05", 23, "04"));
            WriteFile("0B41", "20261213150000_20261213.txt", TestDb.Record(962, 0, "O1", 2, "1", 3, "20261213", 11, "2026", 15, "1213", 19, "05", 21, "05", 23, "04", 25, "11", 27, "12131500", 35, "00"));

            string[] msgs = Run(config);

            Assert.False(ECoreStatus.BErrorFlg, string.Join("\n", msgs));
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_JODDS_TANPUKUWAKU_HEAD")));
            Assert.Equal("20261213", ECoreConfig.Load(config.XmlPath).GetFromTime("0B41"));
        }

        [Fact]
        public void AJvLinkErrorStopsTheKindWithItsMessageAndCommitsNothing()
        {
            ECoreConfig config = NormalRaceConfig();
            WriteFile("RACE", "20261212090000RA.txt", TestDb.RaceRecord("7", "20261212", "11", "有馬記念"));
            // 改行がCRLFでない壊れたファイル: JV-Linkは-402を返す
            string dir = Path.Combine(JVLink.DataFolder, "RACE");
            // A CR-free line makes JV-Link return -402 for the whole kind.
            File.WriteAllText(Path.Combine(dir, "20261212100000RA.txt"), "RA7\n");

            string[] msgs = Run(config);

            Assert.True(ECoreStatus.BErrorFlg);
            Assert.Contains(msgs, m => m.Contains(ECoreErrorMsg.MSG402));
            Assert.Contains(msgs, m => m.Contains(ECoreErrorMsg.MSG715));
            // Even the race from the valid first file is rolled back: the kind is committed whole
            // or not at all.
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_RACE")));
            // The broken file is deleted from the data folder after -402.
            Assert.False(File.Exists(Path.Combine(dir, "20261212100000RA.txt")));
            // The FromTime stored in the XML still equals the one in memory.
            Assert.Equal(ECoreConfig.Load(config.XmlPath).GetFromTime("RACE"), config.GetFromTime("RACE"));
        }

        [Fact]
        public void AnImportDoesNotOverwriteSettingsStoredByAnotherProcess()
        {
            ECoreConfig config = NormalRaceConfig();
            WriteFile("RACE", "20261212090000RA.txt", TestDb.RaceRecord("7", "20261212", "11", "有馬記念"));
            config.StoreTime = "20000101000000";   // as if the file was stored since it was read

            string[] msgs = Run(config);

            Assert.True(ECoreStatus.BErrorFlg);
            Assert.Contains(msgs, m => m.Contains(ECoreErrorMsg.MSG713));
            // With MSG713 nothing is written back: the XML keeps its initial FromTime.
            Assert.Equal("19000101000000", ECoreConfig.Load(config.XmlPath).GetFromTime("RACE"));
        }

        [Fact]
        public void JvLinkReturnCodesMapToTheirMessages()
        {
            Assert.Equal((int)EnumError.ER112, ECoreMainLogic.JvError(-112).ErrorCode);
            Assert.Equal(ECoreErrorMsg.MSG112, ECoreMainLogic.JvError(-112).Message);
            // A return code with no entry of its own falls to ER716.
            Assert.Equal((int)EnumError.ER716, ECoreMainLogic.JvError(-999).ErrorCode);
        }

        [Fact]
        public void RealTimeDataIsReadForTheRaceDaysOfTheSchedule()
        {
            ECoreConfig config = NormalRaceConfig();
            config.ChkAccumurate = false;
            config.ChkQuick = true;
            config.Quick0B12_RA = true;
            config.Store();
            // The schedule record is dated today, so today counts as a race day.
            string today = DateTime.Now.ToString("yyyyMMdd");
            WriteFile("YSCH", "20261201000000YS.txt", TestDb.Record(382, 0, "YS", 2, "2", 3, today, 11, "2026", 15, "1213", 19, "05", 21, "05", 23, "04"));
            WriteFile("0B12", "20261213160000_20261213.txt", TestDb.RaceRecord("7", today, "11", "有馬記念"));
            WriteFile("0B12", "20261220160000_20261220.txt", TestDb.RaceRecord("7", today, "12", "別の日"));

            string[] msgs = Run(config);

            Assert.False(ECoreStatus.BErrorFlg, string.Join("\n", msgs));
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar(config, "select count(*) from N_SCHEDULE")));
            Assert.Equal("有馬記念", TestDb.Scalar(config, "select Hondai from S_RACE"));
        }
    }
}
