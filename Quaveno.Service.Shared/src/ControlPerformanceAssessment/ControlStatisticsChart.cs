/*
 * Holds three lists of chart entries (control loops, advanced controls, disabled), each entry
 * pairing a legend text with a count and a separate label count.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class ControlStatisticsChart
    {
        public List<ControlStatisticChartData> ControlLoops { get; set; }
        public List<ControlStatisticChartData> AdvancedControls { get; set; }
        public List<ControlStatisticChartData> Disabled { get; set; }
    }

    public class ControlStatisticChartData
    {
        public string Legend { get; set; }
        public int Count { get; set; }
        public int LabelCount { get; set; }

    }
}
