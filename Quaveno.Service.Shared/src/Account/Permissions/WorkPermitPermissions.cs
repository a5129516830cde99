using System;

namespace Quaveno.Service.Shared.Account.Permissions
{
    /// <summary>
    /// Defines all the different operations/permissions a user can have for the Work Permits module.
    /// </summary>
    [Flags]
    public enum WorkPermitPermissions
    {
        /// <summary>
        /// Represents the case when the user don't have permissions for the Work Permits module.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0,
        /// <summary>
        /// Represents the capability for the user to configure (create, modify, or delete) Work Permits data.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Configuration", ResourceType = typeof(GalraTec.Strings))]
        Configuration = 1
    }
}
