using System;

namespace Quaveno.Service.Shared.Account.Permissions
{
    /// <summary>
    /// Defines all the different operations/permissions a user can have for the ValvesOnOff module.
    /// </summary>
    [Flags]
    public enum ValvesOnOffPermissions
    {
        /// <summary>
        /// Represents the case when the user don't have permissions for the Valves On-Off module.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0,
        /// <summary>
        /// Represents the capability for the user see the data of the Valves On-Off module.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "View", ResourceType = typeof(GalraTec.Strings))]
        View = 1,
        /// <summary>
        /// Represents the capability for the user to configure (create, modify, or delete) Valves On-Off data.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Configuration", ResourceType = typeof(GalraTec.Strings))]
        Configuration = 1 << 1
    }
}
