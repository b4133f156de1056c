/*
 * Checks ArgumentChecker's guards. Each guard passes a valid argument silently and otherwise
 * throws exactly ArgumentException, not a subtype, because that is how Assert.Throws matches. The
 * message either names the argument or is the given text. A null name or message still gives that
 * same exception type.
 */
using System;
using LCARS_Terminal;
using Xunit;

namespace Terminal_Base.Tests
{
    public class ArgumentCheckerTests
    {
        [Fact]
        public void CheckNotNullPassesAnObjectAndNamesTheNullArgument()
        {
            ArgumentChecker.CheckNotNull(new object(), "arg");
            // Assert.Throws returns the caught exception, so its message can be searched for the
            // argument name.
            Assert.Contains("myArg", Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckNotNull(null, "myArg")).Message);
            Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckNotNull(null, null));
        }

        [Fact]
        public void CheckNullPassesNullAndNamesTheSetArgument()
        {
            ArgumentChecker.CheckNull(null, "arg");
            Assert.Contains("myArg", Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckNull(new object(), "myArg")).Message);
            Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckNull(new object(), null));
        }

        [Fact]
        public void CheckTruePassesTrueAndReportsTheGivenMessage()
        {
            ArgumentChecker.CheckTrue(true, "never");
            // The message is used verbatim, with nothing added.
            Assert.Equal("broken", Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckTrue(false, "broken")).Message);
            Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckTrue(false, null));
        }

        [Fact]
        public void CheckRangeIsHalfOpenAndRefusesNaN()
        {
            // The lower bound itself passes.
            ArgumentChecker.CheckRange(1.0, 1.0, 2.0, "value");
            // The upper bound fails, so the range is [min, max); the message names the argument
            // and contains 2, which is both the value and the bound here.
            ArgumentException e = Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckRange(2.0, 1.0, 2.0, "myValue"));
            Assert.Contains("myValue", e.Message);
            Assert.Contains("2", e.Message);
            // NaN fails every comparison, yet it is refused rather than slipping through.
            Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckRange(double.NaN, 1.0, 2.0, "value"));
            Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckRange(0.5, 1.0, 2.0, null));
        }

        [Fact]
        public void CheckLengthChecksMinimumMaximumAndNull()
        {
            ArgumentChecker.CheckLength("abc", "text", 3, 3);
            // With no bounds given, empty text passes.
            ArgumentChecker.CheckLength("", "text");
            ArgumentChecker.CheckLength(null, "text", 0, 2);
            Assert.Contains("shortText", Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckLength("ab", "shortText", 3)).Message);
            // A minimum of -1 leaves only the maximum of 3 able to fail.
            Assert.Contains("longText", Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckLength("abcd", "longText", -1, 3)).Message);
            Assert.Contains("nullText", Assert.Throws<ArgumentException>(() => ArgumentChecker.CheckLength(null, "nullText", 1)).Message);
        }
    }
}
