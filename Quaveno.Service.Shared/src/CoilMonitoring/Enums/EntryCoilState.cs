using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.CoilMonitoring.Enums
{
    /// <summary>
    /// Represents the different states a coil can be in. Most of the time identifying the state of the coil at the Uncoiler.
    /// </summary>
    public enum EntryCoilState
    {
        /// <summary>
        /// Represents a state where the coil is unknown.
        /// </summary>
        [Display(Name = "Unknown")]
        Unknown = 0,

        /// <summary>
        /// Represents a state where the coil is loaded in the Uncoiler.
        /// </summary>
        [Display(Name = "Unconfirmed")]
        Unconfirmed = 1,

        /// <summary>
        /// Represents a state where the coil is confirmed in the entry.
        /// </summary>
        [Display(Name = "Confirmed")]
        Confirmed = 2,

        /// <summary>
        /// Represents a state where the coil is on the entry Uncoiler.
        /// </summary>
        [Display(Name = "OnUncoiler")]
        OnUncoiler = 4,

        /// <summary>
        /// Represents a state where the coil is being processed by the processing line.
        /// </summary>
        [Display(Name = "InProcess")]
        InProcess = 5,

        /// <summary>
        /// Represents a state where the coil has already been processed by the processing line.
        /// </summary>
        [Display(Name = "Processed")]
        Processed = 6,

        /// <summary>
        /// Represents a state where the coil has been scrapped.
        /// </summary>
        [Display(Name = "Scrapped")]
        Scrapped = 7,

        /// <summary>
        /// Represents a state where the coil has been rejected.
        /// </summary>
        [Display(Name = "Rejected")]
        Rejected = 8,
    }
}
