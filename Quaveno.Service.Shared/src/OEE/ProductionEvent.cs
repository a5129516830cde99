using System;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// The MPA_ProductionEvent class.
    /// </summary>
    public class ProductionEvent
    {
        /// <summary>
        /// Gets or sets the production identifier.
        /// </summary>
        public int ProductionID { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the event type identifier.
        /// </summary>
        public int IdEventsType { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public bool Value { get; set; }
    }
}
