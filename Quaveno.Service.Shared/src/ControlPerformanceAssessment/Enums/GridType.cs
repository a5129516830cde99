/*
 * Lists the grid layouts a control performance view can show, each with a description and display
 * text.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum GridType
    {
        [Description("Regular KPI Grid")]
        [Display(Name = "KPI Controls", Description = "KPIs")]
        KPIControls = 1,

        [Description("Bar chart of Control loop")]
        [Display(Name = "Control Loop Mill Statistics Chart", Description = "Control loop mill statistics chart")]
        ControlLoopMillStatisticsChart,
    }
}
