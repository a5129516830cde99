/*
 * Defines a meeting attendee's rights as four bits: Read 1, Edit 2, EditOnlyMyIssues 4 and
 * CanAddComments 8.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum MeetingAttendee : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.Read), ResourceType = typeof(Strings))]
        Read = 1 << 0,

        /// <summary>
        /// Member Edit takes the EditAll label, and EditOnlyMyIssues is a separate bit, so both can
        /// be set at once, giving 6.
        /// </summary>
        [Display(Name = nameof(Strings.EditAll), ResourceType = typeof(Strings))]
        Edit = 1 << 1,
        
        [Display(Name = nameof(Strings.EditOnlyMyIssues), ResourceType = typeof(Strings))]
        EditOnlyMyIssues = 1 << 2,

        [Display(Name = nameof(Strings.CanAddComments), ResourceType = typeof(Strings))]
        CanAddComments = 1 << 3
    }
}
