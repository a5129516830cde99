/*
 * Weekly schedule states numbered 0 to 3 in order of progress. Each has a literal English display
 * name, not a resource lookup, and is marked EnumMember.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    public enum WeekScheduleStatus
    {
        [EnumMember]
        [Display(Name = "Open for schedule")]
        OpenForSchedule = 0,
        [EnumMember]
        [Display(Name = "Closed for schedule")]
        ClosedForSchedule = 1,
        [EnumMember]
        [Display(Name = "Under execution")]
        UnderExecution = 2,
        [EnumMember]
        [Display(Name = "Finished")]
        Finished = 3
    } 

}
