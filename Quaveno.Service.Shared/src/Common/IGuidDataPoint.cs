using System;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines an abstraction for the representation of a batch of tag values over a span of time, with an associated <see cref="System.Guid"/>.
    /// </summary>
    public interface IGuidDataPoint : IDataPoint
    {
        /// <summary>
        /// Gets the GUID value.
        /// </summary>
        Guid Guid { get; set; }
    }
}
