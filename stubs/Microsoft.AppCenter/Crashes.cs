// Stand-in for Microsoft.AppCenter.Crashes (not served): TrackError writes the handled exception and
// its properties to the trace once AppCenter.Start has run.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.Configured) return;
            var props = properties == null ? "" : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            AppCenter.Log(LogLevel.Error, "error " + exception + props);
        }
    }
}
