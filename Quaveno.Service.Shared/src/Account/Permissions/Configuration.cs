/*
 * Defines configuration rights as four independent bits, View 1, Edit 2, Rate 4 and Archive 8, so
 * all four together is 15.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum Configuration : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.View), ResourceType = typeof(Strings))]
        View = 1 << 0,

        /// <summary>
        /// Edit does not include View: a user holding only Edit has value 2, which fails a View
        /// check.
        /// </summary>
        [Display(Name = nameof(Strings.Edit), ResourceType = typeof(Strings))]
        Edit = 1 << 1,
        
        [Display(Name = nameof(Strings.Rate), ResourceType = typeof(Strings))]
        Rate = 1 << 2,

        [Display(Name = nameof(Strings.Archive), ResourceType = typeof(Strings))]
        Archive = 1 << 3
    }
}
