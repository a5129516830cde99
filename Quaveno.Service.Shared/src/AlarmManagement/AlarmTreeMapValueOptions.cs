using System;

namespace Quaveno.Service.Shared.AlarmManagement
{
    /// <summary>
    /// Represents the dimension options for the Alarms TreeMap performance, considering the quantity of Alarms performed by Priority or by Alarms Type.
    /// </summary>
    public enum AlarmTreeMapValueOptions
    {
        /// <summary>
        /// Represents the quantity of Alarms by dimension selected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AlarmTreeMapValueOptions_Count", ResourceType = typeof(GalraTec.Strings))]
        Count
    }
}
