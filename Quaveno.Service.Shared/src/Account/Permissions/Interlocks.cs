/*
 * Defines interlock rights as independent bits, so a user's rights can be any OR of them, from
 * None (0) up to all eleven bits set (2047).
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum Interlocks : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.TagSearch), ResourceType = typeof(Strings))]
        TagSearch = 1 << 0,

        /// <summary>
        /// Provisory-change rights split execution and removal into separate request, approve and
        /// act bits; one bit grants nothing for the others, so RequestExecution plus
        /// ApproveExecution is 2 | 4 = 6 and still lacks ProvisoryChange_Execute.
        /// </summary>
        [Display(Name = nameof(Strings.ProvisoryChange_RequestExecution), ResourceType = typeof(Strings))]
        ProvisoryChange_RequestExecution = 1 << 1,

        [Display(Name = nameof(Strings.ProvisoryChange_ApproveExecution), ResourceType = typeof(Strings))]
        ProvisoryChange_ApproveExecution = 1 << 2,

        [Display(Name = nameof(Strings.ProvisoryChange_Execute), ResourceType = typeof(Strings))]
        ProvisoryChange_Execute = 1 << 3,

        [Display(Name = nameof(Strings.ProvisoryChange_RequestRemoval), ResourceType = typeof(Strings))]
        ProvisoryChange_RequestRemoval = 1 << 4,

        [Display(Name = nameof(Strings.ProvisoryChange_ApproveRemoval), ResourceType = typeof(Strings))]
        ProvisoryChange_ApproveRemoval = 1 << 5,

        [Display(Name = nameof(Strings.ProvisoryChange_Remove), ResourceType = typeof(Strings))]
        ProvisoryChange_Remove = 1 << 6,

        /// <summary>
        /// Permanent-change rights occupy bits 7 to 10 and follow the same pattern, with each step
        /// checked on its own bit.
        /// </summary>
        [Display(Name = nameof(Strings.PermanentChange_Request), ResourceType = typeof(Strings))]
        PermanentChange_Request = 1 << 7,

        [Display(Name = nameof(Strings.PermanentChange_Approve), ResourceType = typeof(Strings))]
        PermanentChange_Approve = 1 << 8,

        [Display(Name = nameof(Strings.PermanentChange_Modify), ResourceType = typeof(Strings))]
        PermanentChange_Modify = 1 << 9,

        [Display(Name = nameof(Strings.PermanentChange_Test), ResourceType = typeof(Strings))]
        PermanentChange_Test = 1 << 10
    }
}
