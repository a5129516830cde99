using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    /// <summary>
    /// The <see cref="MaintenancePlanning"/> describes all actions that pertain to the Asset Management module
    /// </summary>
    [Flags]
    public enum MaintenancePlanning
    {
        /// <summary>
        /// The user has no access to Assets
        /// </summary>
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        /// <summary>
        /// The user can view all existing equipment information and 
        /// attachments. No operation is allowed, however. The user can only 
        /// observe information that is already in the system.
        /// </summary>
        [Display(Name = nameof(Strings.View), ResourceType = typeof(Strings))]
        View = 1,

        /// <summary>
        /// The user can view all existing equipment information, create 
        /// and edit equipment, tag, attribute bundle, planned activities, actual activities, 
        /// intangible assets, comments and attach and remove files.
        /// </summary>
        [Display(Name = nameof(Strings.Edit), ResourceType = typeof(Strings))]
        Edit = 2,


        /// <summary>
        /// The user can view all timeline feedbcks
        /// </summary>
        [Display(Name = nameof(Strings.Feedbacks), ResourceType = typeof(Strings))]
        Feedbacks = 4
    }

}
