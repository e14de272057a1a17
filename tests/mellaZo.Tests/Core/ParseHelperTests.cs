/*
 * Runs the text-to-number helpers under pl-PL and then under en-US, restoring the thread culture
 * in finally each time. Together the two tests show that DecimalHelper.ParseString reads both a
 * dot and a comma as the decimal separator in either culture. They also show that the helpers
 * return the given fallback, or zero for null, when the text is not a number.
 */
using System.Globalization;
using System.Threading;
using calbetro.Core.Helpers;
using Xunit;

namespace mellaZo.Tests.CalbetroCore
{
    /// <summary>
    /// The text-to-number helpers the order import reads shop values with (Polish settings: the
    /// decimal comma).
    /// </summary>
    public class ParseHelperTests
    {
        [Fact]
        public void ShopTextsParseWithFallbacks()
        {
            CultureInfo poprzednia = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                Assert.Equal(12.5m, DecimalHelper.ParseString("12.5"));
                Assert.Equal(12.5m, DecimalHelper.ParseString("12,5"));
                // "brak" is not a number, so the fallback 7 comes back.
                Assert.Equal(7m, DecimalHelper.ParseString("brak", 7m));
                Assert.Equal(0m, DecimalHelper.ParseString(null));
                // 123456789012 is above int's 2,147,483,647, so it needs the long parser.
                Assert.Equal(123456789012L, LongHelper.ParseString("123456789012"));
                Assert.Equal(-1, IntHelper.ParseString("x", -1));
                Assert.True(BoolHelper.ParseString("True"));
                // "tak" is not a boolean literal, so the fallback true is returned.
                Assert.True(BoolHelper.ParseString("tak", true));
                // Both 17 and 13 give 15, as rounding to the nearest multiple of 5 does: 3.4 and
                // 2.6 both round to 3.
                Assert.Equal(15, IntHelper.RoundOff(17, 5));
                Assert.Equal(15, IntHelper.RoundOff(13, 5));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = poprzednia;
            }
        }

        [Fact]
        public void DecimalTextsParseTheSameUnderADotCulture()
        {
            CultureInfo poprzednia = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Assert.Equal(12.5m, DecimalHelper.ParseString("12.5"));
                Assert.Equal(12.5m, DecimalHelper.ParseString("12,5"));
                // A valid text ignores the fallback.
                Assert.Equal(12.5m, DecimalHelper.ParseString("12.5", 7m));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = poprzednia;
            }
        }
    }
}
