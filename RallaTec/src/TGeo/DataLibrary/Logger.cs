/*
 * Static tracing front end that sends one formatted line per message through Trace.WriteLine to
 * whatever listeners are configured. A TraceSwitch read once at type initialization sets which
 * levels pass. The plain-message methods carry Conditional("TRACE"), so calls to them are removed
 * from callers built without TRACE. The format overloads are not conditional: they always run
 * string.Format, then forward to the plain method. Verbose has no format overload.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace RallaTec.TGeo.DataLibrary
{
    public static class Logger
    {
        /// <summary>
        /// Captured once at type initialization and reused for every line.
        /// </summary>
        static string _procName = Process.GetCurrentProcess().ProcessName;
        /// <summary>
        /// The level is read from the configuration entry named AppTraceLevel; without one the
        /// switch stays Off and no level passes.
        /// </summary>
        static TraceSwitch _traceSwitch = new TraceSwitch("AppTraceLevel", null);

        [Conditional("TRACE")]
        public static void Info(string message)
        {
            if (_traceSwitch.TraceInfo)
                TraceLine(TraceLevel.Info, message);
        }

        public static void Info(string format, params object[] args)
        {
            Info(string.Format(format, args));
        }

        [Conditional("TRACE")]
        public static void Error(string message)
        {
            if (_traceSwitch.TraceError)
                TraceLine(TraceLevel.Error, message);
        }

        public static void Error(string format, params object[]  args)
        {
            Error(string.Format(format, args));
        }

        [Conditional("TRACE")]
        public static void Warning(string message)
        {
            if (_traceSwitch.TraceWarning)
                TraceLine(TraceLevel.Warning, message);
        }

        public static void Warning(string format, params object[] args)
        {
            Warning(string.Format(format, args));
        }

        [Conditional("TRACE")]
        public static void Verbose(string message)
        {
            if (_traceSwitch.TraceVerbose)
                TraceLine(TraceLevel.Verbose, message);
        }

        static void TraceLine(TraceLevel level, string message)
        {
            string levelString;
            // Tags are padded to eight characters so the following fields line up.
            switch (level)
            {
                case TraceLevel.Error:
                    levelString = "ERROR:  ";
                    break;
                case TraceLevel.Warning:
                    levelString = "WARNING:";
                    break;
                case TraceLevel.Info:
                    levelString = "INFO:   ";
                    break;
                case TraceLevel.Verbose:
                    levelString = "VERBOSE:";
                    break;
                // The public methods pass only Error, Warning, Info or Verbose, so this covers any
                // other value, such as Off.
                default:
                    levelString = "DEFAULT:";
                    break;
            }
            // Invariant culture fixes the timestamp format regardless of machine settings; fields
            // are tag, process name, managed thread id, local time and message.
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
                "{0}, {1}, {2}, {3}, {4}", levelString, _procName, Thread.CurrentThread.ManagedThreadId, DateTime.Now, message));
        }
    }
}
