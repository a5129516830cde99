/*
 * Same three-series shape as the area performance chart, but for a radar chart; each point names
 * its area in Area instead of AreaName.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
	public class RadarAreaPerformanceChart
	{
        public IList<RadarAreaPerformanceChartData> AutomaticMode { get; set; }
        public IList<RadarAreaPerformanceChartData> IdealMode { get; set; }
        public IList<RadarAreaPerformanceChartData> AdvancedProcessControl { get; set; }
    }

    public class RadarAreaPerformanceChartData
    {
        public string Area { get; set; }
        public float? Value { get; set; }
    }
}
