/*
 * Chart data with three series, automatic mode, ideal mode and advanced process control, each a
 * list of points pairing an area name with a nullable value.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
	public class ProcessAreaPerformanceChart
	{
        public IList<ProcessAreaPerformanceChartData> AutomaticMode { get; set; }
        public IList<ProcessAreaPerformanceChartData> IdealMode { get; set; }
        public IList<ProcessAreaPerformanceChartData> AdvancedProcessControl { get; set; }
    }

    public class ProcessAreaPerformanceChartData
    {
        public string AreaName { get; set; }
        public float? Value { get; set; }
    }
}
