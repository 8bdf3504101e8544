/*
 * Unit checks of static helpers: phone formatting, the count of days a payment is late, and the
 * KeyDown filters for number and money fields. The key filters report through static flags, so
 * each check reads the flag right after its call.
 */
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
            // The count runs from October 1 of the year before the dues year: from 10/01/2025 to
            // 01/01/2026 is 31 + 30 + 31 = 92 days.
            Assert.Equal(late, CalcLatePay.CalcDaysLate(paid, "2026"));
        }

        [Theory]
        [InlineData(Keys.D7, false)]
        [InlineData(Keys.NumPad3, false)]
        [InlineData(Keys.Back, false)]
        [InlineData(Keys.A, true)]
        [InlineData(Keys.D4 | Keys.Shift, true)]
        public void NumberFieldsTakeDigitsAndBackspaceAlone(Keys key, bool refused)
        {
            NumberTest.Test4Number(new KeyEventArgs(key));
            Assert.Equal(refused, NumberTest.nonNumberEntered);
        }

        /// <summary>
        /// What a money field of five characters holds after the keys, each typed as its KeyDown
        /// handler lets it.
        /// </summary>
        private static string TypeMoney(string text, params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                MonTest.Test4Money(new KeyEventArgs(key), 5, text);
                if (!MonTest.nonMoneyEntered)
                {
                    // For a digit key, ToString gives a name such as "D1", and Substring(1) keeps
                    // "1". Shifted keys are refused above, so they never reach this line.
                    text += key == Keys.OemPeriod ? "." : key.ToString().Substring(1);
                }
            }
            return text;
        }

        [Fact]
        public void MoneyFieldsTakeTwoDecimalsAndNoShiftedSymbols()
        {
            // decimalEntered is static and outlives each call, so it is cleared before each typed
            // sequence.
            MonTest.decimalEntered = false;
            // The D4 after two decimals is expected to be refused, so the field stops at "1.23".
            Assert.Equal("1.23", TypeMoney("", Keys.D1, Keys.OemPeriod, Keys.D2, Keys.D3, Keys.D4));
            MonTest.decimalEntered = false;
            // The shifted D4 (the "$" key) is refused, so only the plain D4 and D0 are kept.
            Assert.Equal("40", TypeMoney("", Keys.D4, Keys.D4 | Keys.Shift, Keys.D0));
        }

        [Fact]
        public void MoneyFieldTakesAPointAgainAfterBackspaceDeletesItMidText()
        {
            MonTest.decimalEntered = false;
            TypeMoney("", Keys.D1, Keys.OemPeriod, Keys.D2);
            // The caret stands just after the point, so Backspace leaves "12".
            MonTest.Test4Money(new KeyEventArgs(Keys.Back), 5, "1.2");
            // If the flag still held after the backspace, this point would be refused and the
            // result would be "125".
            Assert.Equal("12.5", TypeMoney("12", Keys.OemPeriod, Keys.D5));
        }
    }
}
