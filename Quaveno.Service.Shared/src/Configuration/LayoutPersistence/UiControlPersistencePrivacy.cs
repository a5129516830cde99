using System.ComponentModel.DataAnnotations;

using GalraTec;

namespace Quaveno.Service.Shared.Configuration.LayoutPersistence
{
    /// <summary>
    /// Defines privacy of UiControlPersistence
    /// </summary>
    public enum UiControlPersistencePrivacy : byte
    {
        /// <summary>
        /// Public
        /// </summary>
        [Display(Name = nameof(Strings.Public), ResourceType = typeof(Strings))]
        Public,

        /// <summary>
        /// Private
        /// </summary>
        [Display(Name = nameof(Strings.Private), ResourceType = typeof(Strings))]
        Private
    }
}
