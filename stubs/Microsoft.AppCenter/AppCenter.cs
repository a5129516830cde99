// Stand-in for Microsoft.AppCenter (App Center SDK core, not served): only what Quaveno.Shared.Core's AppInsights
// calls. Start records the app secret and the started services; LogLevel filters what the stand-in writes.
using System;

namespace Microsoft.AppCenter
{
    public enum LogLevel { Verbose = 2, Debug = 3, Info = 4, Warn = 5, Error = 6, Assert = 7, None = 99 }

    public static class AppCenter
    {
        public static LogLevel LogLevel { get; set; } = LogLevel.Assert;

        public static bool Configured { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            Configured = true;
            Log(LogLevel.Info, $"started {string.Join(", ", Array.ConvertAll(services ?? new Type[0], t => t.Name))}");
        }

        internal static void Log(LogLevel level, string message)
        {
            if (level >= LogLevel)
                System.Diagnostics.Trace.WriteLine("AppCenter: " + message);
        }
    }
}
