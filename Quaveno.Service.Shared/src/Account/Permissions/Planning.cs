/*
 * Defines planning rights as four independent bits, View 1, Edit 2, Feedbacks 4 and Reports 8, so
 * holding all four is 15.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum Planning : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.View), ResourceType = typeof(Strings))]
        View = 1 << 0,

        [Display(Name = nameof(Strings.Edit), ResourceType = typeof(Strings))]
        Edit = 1 << 1,

        [Display(Name = nameof(Strings.Feedbacks), ResourceType = typeof(Strings))]
        Feedbacks = 1 << 2,

        /// <summary>
        /// A trailing comma follows this member, so a further right, 1 &lt;&lt; 4, can be appended
        /// without editing this line.
        /// </summary>
        [Display(Name = nameof(Strings.Reports), ResourceType = typeof(Strings))]
        Reports = 1 << 3,
    }
}
