/*
 * Defines condition-monitoring rights as a Flags enum whose only right is Configuration, bit 0
 * (value 1); None (0) means no right.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum ConditionMonitoringPermissions : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.Configuration), ResourceType = typeof(Strings))]
        Configuration = 1 << 0,
    }
}
