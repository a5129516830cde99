/*
 * Two storage kinds, numbered from 1 with localized display names.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    public enum StorageType
    {
        [Display(Name = "Buffer", ResourceType = typeof(GalraTec.Strings))]
        Buffer = 1,
        /// <summary>
        /// The member Tag displays under the key NoStorageCapability.
        /// </summary>
        [Display(Name = "NoStorageCapability", ResourceType = typeof(GalraTec.Strings))]
        Tag = 2
    }
}
