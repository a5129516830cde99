/*
 * Defines data-browser rights with one bit, View (1); None (0) means the user holds no right here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum DataBrowserPermissions : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.View), ResourceType = typeof(Strings))]
        View = 1 << 0
    }
}
