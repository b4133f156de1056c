/*
 * Captures Logger output in a MemoryAppender attached to Logger's repository, then checks entry
 * format, level filtering, timing and exception serialization. The static constructor configures
 * log4net once. The instance constructor clears the buffer, so each test sees only its own events,
 * filtered to this class's logger name. Tests that change levels restore them in finally blocks.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using LCARS_Terminal;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using Xunit;

namespace Terminal_Base.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// Static, so every test instance shares the one appender configured below.
        /// </summary>
        private static readonly MemoryAppender appender = new MemoryAppender();

        static LoggerTests()
        {
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Logger).Assembly), appender);
        }

        public LoggerTests()
        {
            appender.Clear();
        }

        private static string[] Entries()
        {
            // Filtering by logger name drops events from other callers, which shows that Logger
            // logs under the calling class's name.
            return appender.GetEvents().Where(e => e.LoggerName == typeof(LoggerTests).FullName).Select(e => e.RenderedMessage).ToArray();
        }

        [Fact]
        public void EntryNamesTheCallerAndThreadAndFormatsTheParameters()
        {
            Logger.Info("value {0} of {1}", 1, "x");
            // A null thread name concatenates as empty text, leaving a leading space.
            string thread = Thread.CurrentThread.Name + " " + Thread.CurrentThread.ManagedThreadId;
            Assert.Equal(new[] { typeof(LoggerTests).FullName + "::EntryNamesTheCallerAndThreadAndFormatsTheParameters - [" + thread + "] value 1 of x" }, Entries());
        }

        [Fact]
        public void LevelThatIsNotEnabledWritesNothing()
        {
            var logger = (log4net.Repository.Hierarchy.Logger)LogManager.GetLogger(typeof(LoggerTests)).Logger;
            logger.Level = Level.Info;
            try
            {
                Logger.Debug("hidden");
            }
            finally
            {
                // A null level makes the logger inherit its level from the hierarchy again.
                logger.Level = null;
            }
            Assert.Empty(Entries());
        }

        [Fact]
        public void TimingFollowsTheCallersLevelNotTheRoot()
        {
            var root = ((log4net.Repository.Hierarchy.Hierarchy)LogManager.GetRepository(typeof(Logger).Assembly)).Root;
            var logger = (log4net.Repository.Hierarchy.Logger)LogManager.GetLogger(typeof(LoggerTests)).Logger;
            var rootLevel = root.Level;
            // The two levels differ so that the count shows which one Timing consults.
            root.Level = Level.Info;
            logger.Level = Level.Debug;
            try
            {
                Logger.TimingStart("a");
                Logger.Timing("b");
            }
            finally
            {
                root.Level = rootLevel;
                logger.Level = null;
            }
            Assert.Equal(2, Entries().Length);
        }

        [Fact]
        public void TimingAppendsTheSecondsSinceTimingStart()
        {
            Logger.TimingStart("a");
            Logger.Timing("b");
            Logger.TimingStart();
            // %dur% is replaced by the duration in place; without it, the duration is appended
            // after " - ".
            Logger.Timing("took %dur% in all");
            string[] entries = Entries();
            Assert.Equal(3, entries.Length);
            Assert.EndsWith("] a", entries[0]);
            // Durations show as one digit, a point and three decimals, for example 0.004 seconds.
            Assert.Matches(@"\] b - \d\.\d{3} seconds$", entries[1]);
            Assert.Matches(@"\] took \d\.\d{3} seconds in all$", entries[2]);
        }

        [Fact]
        public void IllegalStateExceptionKeepsItsMessageThroughSerialization()
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, new IllegalStateException("broken state"));
                stream.Position = 0;
                Assert.Equal("broken state", ((IllegalStateException)formatter.Deserialize(stream)).Message);
            }
        }
    }
}
