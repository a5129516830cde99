/*
 * Defines motor rights as two independent bits, View 1 and Configuration 2, so a user may hold
 * Configuration (2) without View (1).
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum MotorsPermissions : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))] 
        None = 0,

        [Display(Name = nameof(Strings.View), ResourceType = typeof(Strings))] 
        View = 1 << 0,

        [Display(Name = nameof(Strings.Configuration), ResourceType = typeof(Strings))]
        Configuration = 1 << 1
    }
}
