/*
 * One KPI check: a named KPI with a standard value and a limit value, switched on by default
 * through Enable.
 */
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class SimpleKpi
    {
        public KpiName Name { get; set; }
        public double Standard { get; set; }
        public double Limit { get; set; }
        public bool Enable { get; set; } = true;
    }
}
