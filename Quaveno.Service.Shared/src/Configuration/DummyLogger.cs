/*
 * Sends log messages to the debug output through System.Diagnostics.Debug.WriteLine, each stamped
 * with the local time and a level tag. It also adds ILogger extensions that report task
 * cancellation as warnings. The constructor is private, so the shared Instance is the only
 * DummyLogger. CancellationRequestCheck tests a token and logs in one call, returning true so the
 * caller can stop.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Quaveno.Service.Shared.Configuration
	{
    public class DummyLogger : ILogger
	{
        /// <summary>
        /// The four flags start true and can be changed, but none of the write methods below reads
        /// them.
        /// </summary>
        public bool IsTraceEnabled { get; set; } = true;
        public bool IsInfoEnabled { get; set; } = true;
        public bool IsWarningEnabled { get; set; } = true;
        public bool IsDebugEnabled { get; set; } = true;

        /// <summary>
        /// Unlike the other overloads, this one writes the exception alone, with no timestamp or
        /// level tag.
        /// </summary>
        void ILogger.Error(Exception exception) =>
            System.Diagnostics.Debug.WriteLine(exception);

        void ILogger.Error(Exception exception, string message) =>
            System.Diagnostics.Debug.WriteLine("{0} ERROR: {1} {2}", DateTime.Now, message, exception);

        void ILogger.Warn(string message) =>
            System.Diagnostics.Debug.WriteLine("{0} WARN: {1}", DateTime.Now, message);

        void ILogger.Warn(Exception exception, string message) =>
            System.Diagnostics.Debug.WriteLine("{0} WARN: {1} {2}", DateTime.Now, message, exception);

        void ILogger.Debug(string message) =>
            System.Diagnostics.Debug.WriteLine("{0} DEBUG: {1}", DateTime.Now, message);

        void ILogger.Debug(Exception exception, string message) =>
            System.Diagnostics.Debug.WriteLine("{0} DEBUG: {1} {2}", DateTime.Now, message, exception);

        void ILogger.Info(string message) =>
            System.Diagnostics.Debug.WriteLine("{0} INFO: {1}", DateTime.Now, message);

        void ILogger.Trace(string message) =>
            System.Diagnostics.Debug.WriteLine("{0} TRACE: {1}", DateTime.Now, message);

        void ILogger.Trace(Exception exception, string message) =>
            System.Diagnostics.Debug.WriteLine("{0} TRACE: {1} {2}", DateTime.Now, message, exception);

        private DummyLogger()
		{
        }

        /// <summary>
        /// Created once by the static initializer and shared by every caller, so a flag set on it
        /// is seen everywhere.
        /// </summary>
        public static DummyLogger Instance { get; } = new DummyLogger();
    }

    public static class ILoggerExtensions
    {
        /// <summary>
        /// CallerMemberName fills taskName with the calling member's name when it is omitted; the
        /// blank branch covers an empty or whitespace name passed explicitly.
        /// </summary>
        public static void IntentionalTaskCancellation(this ILogger log, [CallerMemberName] string taskName = "")
        {
            if(string.IsNullOrWhiteSpace(taskName))
                log.Warn("Task was intentinally cancelled");
            else
                log.Warn($"'{taskName}' Task was intentionally cancelled");
        }

        public static bool CancellationRequestCheck(this ILogger log, CancellationToken token, [CallerMemberName] string taskName = "")
        {
            if(token.IsCancellationRequested)
            {
                // Passing taskName on keeps the original caller's name; without it this inner call
                // would record CancellationRequestCheck instead.
                IntentionalTaskCancellation(log, taskName);
                return true;
            }
            return false;
        }
    }
}
