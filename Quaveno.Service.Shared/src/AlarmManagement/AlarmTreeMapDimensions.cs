using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.AlarmManagement {
    /// <summary>
    /// Represents the alarm dimension for the AlarmsTreeMap performance.
    /// </summary>
    public enum AlarmTreeMapDimensions {
        /// <summary>
        /// Dimension to measure the AlarmTreeMap as Priority.
        /// </summary>
        [Display(Description = "Priority", ResourceType = typeof(GalraTec.Strings))]
        AlarmPriority,
        /// <summary>
        /// Dimension to measure the AlarmTreeMap as Type.
        /// </summary>
        [Display(Description = "Type", ResourceType = typeof(GalraTec.Strings))]
        AlarmType

    }
}
