// Stand-in for Microsoft.AppCenter.Analytics (not served): TrackEvent writes the event and its
// properties to the trace once AppCenter.Start has run.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.Configured) return;
            var props = properties == null ? "" : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            AppCenter.Log(LogLevel.Error, "event " + name + props);
        }
    }
}
