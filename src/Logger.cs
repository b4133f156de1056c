using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using log4net;

namespace LCARS_Terminal
{
    /// <summary>
    /// Static wrapper over log4net that tags each entry with the calling type and method plus the
    /// thread name and id, and keeps a per-thread stack of start times for timing.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// ThreadStatic fields are initialized only on the first thread, so the field is created
        /// lazily in the property below rather than with an initializer.
        /// </summary>
        [ThreadStatic]
        private static Stack<long> measurementStartTimes;

        /// <summary>
        /// Placeholders in the same order as the values array built in Timing: duration, duration,
        /// start time, end time.
        /// </summary>
        private static readonly string[] TIME_ARGS = new []{"%time%", "%dur%", "%start%", "%end%"};

        /// <summary>Start times of the measurements running on this thread</summary>
        private static Stack<long> MeasurementStartTimes {
            get {
                if (measurementStartTimes == null) {
                    measurementStartTimes = new Stack<long>();
                }
                return measurementStartTimes;
            }
        }

        /// <summary>
        /// Write a log entry if log level Fatal is set.
        /// </summary>
        public static void Fatal(string text, params object[] parameters)
        {
            // Depth 2 skips LogInt itself and this public wrapper, so the entry is attributed to
            // the wrapper's caller.
            LogInt(2, LogLevel.Fatal, text, parameters);
        }

        /// <summary>
        /// Write a log entry if log level Error is set.
        /// </summary>
        public static void Error(string text, params object[] parameters)
        {
            LogInt(2, LogLevel.Error, text, parameters);
        }

        /// <summary>
        /// Write a log entry with the given exception.
        /// </summary>
        public static void Exception(Exception ex, string text = null, params object[] parameters)
        {
            if (!string.IsNullOrEmpty(text))
            {
                LogInt(2, LogLevel.Error, text, parameters);
            }
            // The exception is always written at Error level as its own entry, even if no text was
            // given.
            LogInt(2, LogLevel.Error, ex.ToString());
        }

        /// <summary>
        /// Write a log entry if log level Warn is set.
        /// </summary>
        public static void Warn(string text, params object[] parameters)
        {
            LogInt(2, LogLevel.Warn, text, parameters);
        }

        /// <summary>
        /// Write a log entry if log level Info is set.
        /// </summary>
        public static void Info(string text, params object[] parameters)
        {
            LogInt(2, LogLevel.Info, text, parameters);
        }

        /// <summary>
        /// Write a log entry if log level Debug is set.
        /// </summary>
        public static void Debug(string text, params object[] parameters)
        {
            LogInt(2, LogLevel.Debug, text, parameters);
        }

        /// <summary>
        /// Write a log entry at the given log level.
        /// </summary>
        public static void Log(LogLevel logLevel, string text, params object[] parameters)
        {
            LogInt(2, logLevel, text, parameters);
        }

        /// <summary>
        /// Start taking a measurement on this thread without writing an entry.
        /// </summary>
        public static void TimingStart()
        {
            MeasurementStartTimes.Push(DateTime.Now.Ticks);
        }

        /// <summary>
        /// Start taking a measurement on this thread.
        /// </summary>
        public static void TimingStart(string text, params object[] parameters)
        {
            Timing(true, LogLevel.Debug, text, parameters);
        }

        /// <summary>
        /// Start taking a measurement on this thread with the given logLevel.
        /// </summary>
        public static void TimingStart(LogLevel logLevel, string text, params object[] parameters)
        {
            Timing(true, logLevel, text, parameters);
        }

        /// <summary>
        /// Record a measurement at %dur% since the last TimingStart on this thread.
        /// </summary>
        public static void Timing(string text, params object[] parameters)
        {
            Timing(false, LogLevel.Debug, text, parameters);
        }

        /// <summary>
        /// Record a measurement at %dur% since the last TimingStart on this thread with the given logLevel.
        /// </summary>
        public static void Timing(LogLevel logLevel, string text, params object[] parameters)
        {
            Timing(false, logLevel, text, parameters);
        }

        private static void Timing(bool start, LogLevel logLevel, string text, params object[] parameters)
        {
            var now = DateTime.Now;

            long startTime;
            if (start)
            {
                startTime = now.Ticks;
                MeasurementStartTimes.Push(startTime);
            }
            else
            {
                // An unmatched Timing call with an empty stack uses 0 as the start, so the
                // duration becomes the full tick count of now.
                startTime = MeasurementStartTimes.Count > 0 ? MeasurementStartTimes.Pop() : 0;
            }

            var duration = new TimeSpan(now.Ticks - startTime);
            // %time% and %dur% both expand to the duration. For example, 75 seconds gives "1m
            // 15s".
            var values = new [] { FormatTimeSpan(duration, true), FormatTimeSpan(duration, true), new DateTime(startTime).ToShortTimeString(), now.ToShortTimeString() };

            // Put values in
            var hadTimeArg = false;
            // Each placeholder is replaced at every occurrence. Replaced values are not formatted
            // further, but the result still goes through string.Format with the parameters.
            for (var i = 0; i < TIME_ARGS.Length; i++)
            {
                if (text.IndexOf(TIME_ARGS[i]) >= 0)
                {
                    text = text.Replace(TIME_ARGS[i], values[i]);
                    hadTimeArg = true;
                }
            }

            // If no replacements, add to end with a dash
            if (!hadTimeArg && !start)
            {
                // Only Timing calls without placeholders get the duration appended. A start entry
                // has a zero duration, so nothing is added to it.
                text = string.Format("{0} - {1}", text, values[0]);
            }

            // Depth 3 also skips this private Timing, which sits between the public overload and
            // LogInt.
            LogInt(3, logLevel, text, parameters);
        }

        /// <summary>
        /// Returns true if the current caller location would be logged at the given log level.
        /// </summary>
        public static bool IsEnabled(LogLevel logLevel)
        {
            var t = new StackTrace();
            // Frame 1 is the caller. When reached through LogInt or Timing, Logger's own frames are
            // skipped, so the first frame past them is the original caller. The logger is chosen
            // per declaring type, so levels follow the caller's log4net configuration.
            var i = 1;
            while (t.GetFrame(i) != null && t.GetFrame(i).GetMethod().DeclaringType == typeof(Logger))
            {
                i++;
            }
            var frame = t.GetFrame(i);
            var method = frame == null ? null : frame.GetMethod();
            var declaringType = method == null ? null : method.DeclaringType;
            var logger = declaringType == null ? LogManager.GetLogger(typeof(Logger)) : LogManager.GetLogger(declaringType);
            switch (logLevel)
            {
                case LogLevel.Fatal:
                    return logger.IsFatalEnabled;
                case LogLevel.Error:
                    return logger.IsErrorEnabled;
                case LogLevel.Warn:
                    return logger.IsWarnEnabled;
                case LogLevel.Info:
                    return logger.IsInfoEnabled;
                case LogLevel.Debug:
                    return logger.IsDebugEnabled;
                default:
                    // Unknown levels are treated as disabled, so LogInt writes nothing for them.
                    return false;
            }
        }

        private static void LogInt(int stackdepth, LogLevel logLevel, string text, params object[] parameters)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }

            var t = new StackTrace();

            // If called from an overload of this function, go back a level further
            var frame = t.GetFrame(0).GetMethod().Name.Equals("LogInt") ? t.GetFrame(stackdepth) : t.GetFrame(stackdepth - 1);

            // Get thread and location of log entry
            var thread = Thread.CurrentThread.Name + " " + Thread.CurrentThread.ManagedThreadId;

            var method = frame == null ? null : frame.GetMethod();
            var location = string.Empty;
            Type declaringType = null;
            if (method != null) {
                declaringType = method.DeclaringType;
                if (declaringType != null)
                {
                    location += declaringType.FullName + "::";
                }
            }
            location += method == null ? "(null)" : method.Name;

            // Format
            try
            {
                // Text containing stray braces, or with too few parameters, fails to format and is
                // logged unchanged.
                text = string.Format(text, parameters);
            }
            catch { }

            var logger = declaringType == null ? LogManager.GetLogger(typeof(Logger)) : LogManager.GetLogger(declaringType);
            if (logger != null)
            {
                switch (logLevel)
                {
                    case LogLevel.Info:
                        logger.Info(FormatLogMessage(location, thread, text));
                        break;

                    case LogLevel.Warn:
                        logger.Warn(FormatLogMessage(location, thread, text));
                        break;

                    case LogLevel.Debug:
                        logger.Debug(FormatLogMessage(location, thread, text));
                        break;

                    case LogLevel.Error:
                        logger.Error(FormatLogMessage(location, thread, text));
                        break;

                    case LogLevel.Fatal:
                        logger.Fatal(FormatLogMessage(location, thread, text));
                        break;

                    // Logger disabled
                    default:
                        break;
                }
            }
        }

        private static string FormatLogMessage(string location, string thread, string text)
        {
            return string.Format("{0} - [{1}] {2}", location, thread, text);
        }

        private static string FormatTimeSpan(TimeSpan span, bool includeUnit = false)
        {
            if (span.Equals(TimeSpan.MaxValue))
            {
                return "<none>";
            }
            else if (span.Hours > 0)
            {
                // Only covers spans of at least one hour. The third argument has no placeholder,
                // so no unit is shown. For example, 2h05m gives "2h 5m".
                return string.Format("{0}h {1}m", (int)span.TotalHours, span.Minutes, includeUnit ? "hours" : string.Empty);
            }
            else if (span.Minutes > 10)
            {
                // Spans of 11 to 59 minutes are shown as hours:minutes:seconds with a "min"
                // suffix. For example, 0:12:03min.
                return string.Format("{0}:{1:00}:{2:00}{3}", (int)span.TotalHours, span.Minutes, span.Seconds, includeUnit ? "min" : string.Empty);
            }
            else if (span.Minutes > 0)
            {
                return string.Format("{0}m {1}s", span.Minutes, span.Seconds);
            }
            // Spans under a minute are shown as seconds.milliseconds. For example, 3.042 seconds.
            return string.Format("{0}.{1:000} s{2}", span.Seconds, span.Milliseconds, includeUnit ? "econds" : string.Empty);
        }
    }
}
