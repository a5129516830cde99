using System;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines an abstraction for the representation of a batch of tag values over a span of time, not associated with a particular database table.
    /// </summary>
    public interface IDataPoint
    {
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        float Value { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        byte Status { get; set; }

        /// <summary>
        /// Gets or sets the string representation of the value.
        /// </summary>
        string StringValue { get; set; }
    }
}
