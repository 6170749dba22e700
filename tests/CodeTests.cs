using ECore.Code;
using Xunit;

namespace ECore.Tests
{
    public class CodeTests
    {
        [Fact]
        public void TrackCodesGiveTheirOwnLabels()
        {
            // Code "00" has no label and gives an empty string, as an empty grade code does below.
            Assert.Equal("", CodeTrack.Value("00", EnumTrack.Mode3));
            Assert.Equal("芝・直", CodeTrack.Value("10", EnumTrack.Mode3));
            Assert.Equal("芝・左", CodeTrack.Value("11", EnumTrack.Mode3));
            Assert.Equal("芝・右", CodeTrack.Value("17", EnumTrack.Mode3));
            Assert.Equal("ダート・左", CodeTrack.Value("23", EnumTrack.Mode3));
            Assert.Equal("ダート・右", CodeTrack.Value("24", EnumTrack.Mode3));
            Assert.Equal("ダート・直", CodeTrack.Value("29", EnumTrack.Mode3));
            Assert.Equal("芝・襷", CodeTrack.Value("51", EnumTrack.Mode3));
            Assert.Equal("芝→ダート", CodeTrack.Value("52", EnumTrack.Mode3));
            Assert.Equal("芝・外２周", CodeTrack.Value("59", EnumTrack.Mode3));
            // The same code reads differently by mode: "51" is 芝・襷 in Mode3 but J in Mode6.
            Assert.Equal("J", CodeTrack.Value("51", EnumTrack.Mode6));
        }

        [Fact]
        public void OtherCodeTablesGiveTheirLabels()
        {
            Assert.Equal("中京", CodeCourse.Value("07", EnumCourse.Mode2));
            Assert.Equal("セン馬", CodeSex.Value("3", EnumSex.Mode2));
            // A single space is a code with its own label, unlike the empty string.
            Assert.Equal("一般", CodeGrade.Value(" ", EnumGrade.Mode1));
            Assert.Equal("", CodeGrade.Value("", EnumGrade.Mode1));
            Assert.Equal("稍重", CodeBaba.Value("2", EnumBaba.Mode2));
            Assert.Equal("クビ", CodeChakusa.Value("K  ", EnumChakusa.Mode1));
        }
    }
}
