using Ralronix.Domain.Interface;
using System;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents an abstraction for an item (tag) with added meta-information for the timestamp of its last edit and a boolean flag indicating whether the item is OK or not.
    /// </summary>
    public interface IItemInfo : IDescribedItem
    {
        /// <summary>
        /// Gets or sets the UTC moment when this instrumented item was last edited.
        /// </summary>
        DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Gets or sets a nullable value of type <see cref="float"/>, representing the mean feedback rating of this instrumented item, if it was ever registered in the system.
        /// </summary>
        float? Rating { get; set; }

        /// <summary>
        /// Gets or sets the element that reports the instrumented item's state.
        /// </summary>
        bool? Ok { get; }
    }
}
