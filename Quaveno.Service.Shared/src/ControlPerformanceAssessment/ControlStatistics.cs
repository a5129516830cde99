/*
 * Holds chart data for one named group: a value total, its items split into operational and
 * out-of-service lists, with a value, label value, percentage and name per item, plus axis
 * minimum, maximum and major step.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class ControlStatistics
    {
        public int ValueSum { get; set; }
        public string Name { get; set; }
        public int OperationalCount { get; set; }
        public int OutOfServiceCount { get; set; }
        public List<ControlStatisticsData> Operational { get; set; }
        public List<ControlStatisticsData> OutOfService { get; set; }
        public double AxisMinimum { get; set; }
        public double AxisMaximum { get; set; }
        public double AxisMajorStep { get; set; }
    }

    public class ControlStatisticsData
    {
        public int Value { get; set; }
        public int ValueForLabel { get; set; }
        public double Percentage { get; set; }
        public string Name { get; set; }
    }
}
