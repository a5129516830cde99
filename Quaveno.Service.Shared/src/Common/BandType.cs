using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the different types a band can have, which is the base of the FFT measurement.
    /// </summary>
    public enum BandType
    {
        /// <summary>
        /// Represents the Hertz measurement type.
        /// </summary>
        [Display(Name = "Hertz", ResourceType = typeof(GalraTec.Strings))]
        Hertz = 0,

        /// <summary>
        /// Represents the Order measurement type.
        /// </summary>
        [Display(Name = "Order", ResourceType = typeof(GalraTec.Strings))]
        Order = 1
    }
}
