/*
 * Describes a KPI by tag name, description and a nullable float value, grouped by mill, area,
 * process, process group and subgroup.
 */
using Quaveno.Service.Shared.Core.StatisticalProcessControl;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public interface IPerformanceKPI
    {
        int ID { get; set; }
        string TagName { get; set; }
        string Description { get; set; }
        float? Value { get; set; }
        string Process { get; set; }
        string Area { get; set; }
        string ProcessGroup { get; set; }
        string ProcessSubGroup { get; set; }
        string Mill { get; set; }
    }
}
