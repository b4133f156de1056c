/*
 * Checks Localizer lookups against this test assembly's resources. The set culture wins, an
 * explicit culture overrides it, and with none set the thread's UI culture applies. Unknown keys
 * give empty text, and LocalizeExtension resolves through the same settings.
 */
using System.Globalization;
using System.Resources;
using System.Threading;
using LCARS_Terminal;
using Xunit;

namespace Terminal_Base.Tests
{
    public class LocalizerTests
    {
        private static readonly CultureInfo german = new CultureInfo("de");

        /// <summary>
        /// xUnit builds a new instance per test, so each test starts from this context and the
        /// invariant culture.
        /// </summary>
        public LocalizerTests()
        {
            Localizer.Context = typeof(LocalizerTests);
            Localizer.Culture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void GetTranslatesInTheCultureSetOrPassedOrElseTheCurrentUICulture()
        {
            Localizer.Culture = german;
            Assert.Equal("Hallo", Localizer.Get("Greeting"));
            Assert.Equal("Hello", Localizer.Get(CultureInfo.InvariantCulture, "Greeting"));

            Localizer.Culture = null;
            CultureInfo current = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = german;
            try
            {
                Assert.Equal("Hallo", Localizer.Get("Greeting"));
            }
            finally
            {
                // Restored so later tests on this thread see the original UI culture.
                Thread.CurrentThread.CurrentUICulture = current;
            }
        }

        [Fact]
        public void GetFormatsTheParametersInAndGivesEmptyTextForAnUnknownKey()
        {
            // The parameters fill the translated pattern in order.
            Assert.Equal("3 items in A:", Localizer.Get("Items", 3, "A:"));
            Assert.Equal("", Localizer.Get("NoSuchKey"));
        }

        [Fact]
        public void ProvideValueReturnsTheTranslationOfItsKey()
        {
            Localizer.Culture = german;
            Assert.Equal("Hallo", new LocalizeExtension("Greeting", "Aspect_Terminal_Resources.Resources.resx").ProvideValue(null));
        }

        [Fact]
        public void GetResourceValueThrowsForAResourceThatTheAssemblyLacks()
        {
            // A missing resource name throws, instead of yielding empty text as an unknown key
            // does.
            Assert.Throws<MissingManifestResourceException>(() => LocalizeExtension.GetResourceValue("Missing", "Greeting", typeof(LocalizerTests), CultureInfo.InvariantCulture));
        }
    }
}
