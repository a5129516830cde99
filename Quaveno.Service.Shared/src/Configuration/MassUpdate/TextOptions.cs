using System.ComponentModel.DataAnnotations;

using GalraTec;

namespace Quaveno.Service.Shared.Configuration.MassUpdate
{
    /// <summary>
    /// Enumerates the Mass Update Text options
    /// </summary>
    public enum TextOptions
    {
        /// <summary>
        /// Add Before
        /// </summary>
        [Display(Name = nameof(Strings.AddBefore), ResourceType = typeof(Strings))]
        AddBefore = 1,

        /// <summary>
        /// Add After
        /// </summary>
        [Display(Name = nameof(Strings.AddAfter), ResourceType = typeof(Strings))]
        AddAfter = 2
    }
}
