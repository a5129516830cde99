/*
 * Defines the apps a command can open, each with Description text, and the command kinds. Most
 * command kinds carry a Shortcut attribute that pairs a trigger phrase with a message key. Both
 * enums start at 1, so 0 is not a named member of either.
 */
using System.ComponentModel;

namespace Quaveno.Service.Shared.Core.Chat.MessageContent.Commands
{
    public enum CommandApp
    {
        [Description("Logbook")]
        Logbook = 1,

        [Description("Production Management")]
        ProductionManagement = 2,

        [Description("Data Analytics")]
        DataAnalytics = 3,

        [Description("PID Tuning")]
        PIDTuning = 4,

        [Description("Web Browser")]
        WebBrowser = 5
    }

    /// <summary>
    /// Numbering skips 6.
    /// </summary>
    public enum CommandType
    {
        [Shortcut("trend", "OpeningTrend")]
        Trend = 1,

        [Shortcut("app", "OpeningAppMessage")]
        OpenApp = 2,

        [Shortcut("hist", "OpeningHistogramMessage")]
        Histogram = 3,

        [Shortcut("minmax", "OpeningMinMaxMessage")]
        MinMax = 4,

        [Shortcut("box", "OpeningBoxPlotMessage")]
        BoxPlot = 5,

        [Shortcut("cpa trend", "OpeningCpaTrendMessage")]
        CpaTrend = 7,

        [Shortcut("cpa control trend", "OpeningCpaControlTrendMessage")]
        CpaControlTrend = 8,

        /// <summary>
        /// The only command without a Shortcut attribute, so code reading that attribute finds
        /// nothing for it.
        /// </summary>
        OpenAssistantHelp = 9,
    }

}
