/*
 * Defines control-studio rights as four independent bits, View 1, Edit 2, Deploy 4 and
 * Change_Parameter 8.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{

    [Flags]
    public enum ControlStudio : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.View), ResourceType = typeof(Strings))]
        View = 1 << 0,

        [Display(Name = nameof(Strings.Edit), ResourceType = typeof(Strings))]
        Edit = 1 << 1,
        
        [Display(Name = nameof(Strings.Deploy), ResourceType = typeof(Strings))]
        Deploy = 1 << 2,

        /// <summary>
        /// This label is literal text with no resource type, so it is shown as written and not
        /// looked up in Strings.
        /// </summary>
        [Display(Name = "Change Parameter")]
        Change_Parameter = 1 << 3
    }
}
