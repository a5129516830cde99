using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{

    /// <summary>
    /// Process display rights, one bit per right from bit 0 to bit 7. The rights are independent
    /// bits, not an ordered scale.
    /// </summary>
    [Flags]
    public enum ProcessDisplay : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.View), ResourceType = typeof(Strings))]
        View = 1 << 0,

        /// <summary>
        /// Several labels here are literal text, so they carry no resource type.
        /// </summary>
        [Display(Name = "Guest access")]
        Guest_Access = 1 << 1,

        [Display(Name = "Operator access")]
        Operator_access = 1 << 2,

        [Display(Name = "Maintenance access")]
        Maintenance_access = 1 << 3,

        [Display(Name = "Administrator access")]
        Administrator_access = 1 << 4,

        [Display(Name = nameof(Strings.Edit), ResourceType = typeof(Strings))]
        Edit = 1 << 5,

        [Display(Name = "Developer access")]
        Developer_access = 1 << 6,
        
        [Display(Name = "Remove alarms")]
        Remove_Alarms = 1 << 7
    }
}
