/*
 * Enums for maintenance planning: curve shapes, lag formats, schedule types, open or closed
 * status, task link kinds and checklist state, most of them labelled through Display keys on the
 * Strings resource type.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    public enum CurveType
    {
        [Display(ResourceType = typeof(Strings), Name = "Linear")]
        Linear,
        [Display(ResourceType = typeof(Strings), Name = "SCurve")]
        SCurve,
        [Display(ResourceType = typeof(Strings), Name = "SquareRoot")]
        SquareRoot,
        [Display(ResourceType = typeof(Strings), Name = "Exponential")]
        Exponential
    }

    /// <summary>
    /// Values are explicit and spaced apart, so casting 4 to LagFormat gives a number that no
    /// member has.
    /// </summary>
    public enum LagFormat
    {
        m = 3,
        h = 5,
        d = 7,
        w = 9,
        mo = 11
    }

    public enum ScheduleType : short
    {
        [Display(ResourceType = typeof(Strings), Name = "PlannedShutdown")]
        PlannedShutdown = 0,
        /// <summary>
        /// The label Weekly Plan is used as literal text, not as a resource key.
        /// </summary>
        [Display(Name = "Weekly Plan")]
        WeeklyPlan = 1,
    }

    public enum Status
    {
        [Display(ResourceType = typeof(Strings), Name = "Opened")]
        Opened,
        [Display(ResourceType = typeof(Strings), Name = "Closed")]
        Closed,
        [Display(ResourceType = typeof(Strings), Name = "Canceled")]
        Canceled,
    }

    /// <summary>
    /// Display Order sorts these as FinishToStart, FinishToFinish, StartToStart, StartToFinish,
    /// which differs from their declared values 0 to 3.
    /// </summary>
    public enum PredecessorType
    {
        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "FinishToFinish", Order = 2)]
        FinishToFinish,
        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "FinishToStart", Order = 1)]
        FinishToStart,
        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "StartToFinish", Order = 4)]
        StartToFinish,
        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "StartToStart", Order = 3)]
        StartToStart
    }

    #region checklist

    public enum CheckListCreationStatus
    {
        /// <summary>
        /// None shows a single space as its literal label.
        /// </summary>
        [Display(Name = " ")]
        None,
        [Display(ResourceType = typeof(Strings), Name = "UpToDate")]
        UpToDate,
        [Display(ResourceType = typeof(Strings), Name = "Outdated")]
        Outdated
    }

    #endregion
}
