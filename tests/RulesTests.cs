using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class RulesTests
    {
        [Theory]
        [InlineData("4155550100", "(415) 555-0100")]
        [InlineData("NONE", "NONE")]
        public void FormatnumFormatsOnlyTenDigits(string typed, string shown)
        {
            Assert.Equal(shown, FmtTelNo.formatnum(typed));
        }

        [Fact]
        public void UnformatnumKeepsTheDigitsAndTst4goodnumWantsTen()
        {
            Assert.Equal("4155550100", FmtTelNo.unformatnum("(415) 555-0100"));
            Assert.True(FmtTelNo.tst4goodnum("(415) 555-0100"));
            Assert.False(FmtTelNo.tst4goodnum("415555010"));
        }

        [Theory]
        [InlineData("10/01/2025", "0")]
        [InlineData("01/01/2026", "92")]
        public void DaysLateCountFromTheFirstOfOctoberBeforeTheDuesYear(string paid, string late)
        {
            Assert.Equal(late, CalcLatePay.CalcDaysLate(paid, "2026"));
        }

        [Theory]
        [InlineData(Keys.D7, false)]
        [InlineData(Keys.NumPad3, false)]
        [InlineData(Keys.Back, false)]
        [InlineData(Keys.A, true)]
        public void NumberFieldsTakeDigitsAndBackspaceAlone(Keys key, bool refused)
        {
            NumberTest.Test4Number(new KeyEventArgs(key));
            Assert.Equal(refused, NumberTest.nonNumberEntered);
        }
    }
}
