using System;

namespace Quaveno.Service.Shared.Account.Permissions
{
    /// <summary>
    /// Defines all the different operations/permissions a user can have for the ProductTracker module.
    /// </summary>
    [Flags]
    public enum ProductTrackerPermissions
    {
        /// <summary>
        /// Represents the case when the user don't have permissions for the ProductTracker module.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0,
        /// <summary>
        /// Represents the capability for the user to configure (create, modify, or delete) ProductTracker data.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Configuration", ResourceType = typeof(GalraTec.Strings))]
        Configuration = 1
    }
}
