using System;

using Quaveno.Service.Shared.OEE.Enums;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Class ProductionInterval
    /// </summary>
    public class ProductionInterval
    {
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>
        /// The start.
        /// </value>
        public DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets the end.
        /// </summary>
        /// <value>
        /// The end.
        /// </value>
        public DateTime End { get; set; }

        /// <summary>
        /// Gets or sets the EditedBy.
        /// </summary>
        /// <value>
        /// The EditedBy.
        /// </value>
        public int EditedBy { get; set; }

        /// <summary>
        /// Gets or sets the timestamp EditedTimestamp.
        /// </summary>
        /// <value>
        /// The timestamp EditedTimestamp.
        /// </value>
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public MPA_ProductionIntervalType Type { get; set; }
    }
}
