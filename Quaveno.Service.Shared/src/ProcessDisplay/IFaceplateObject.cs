using System;

using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Contract for a faceplate bound to process data, with status and engineering unit held as
    /// untyped objects.
    /// </summary>
    public interface IFaceplateObject
    {
        string Name { get; set; }
        Faceplate Data { get; set; }
        object HmiStatus { get; set; }
        object EngUnit { get; set; }
        /// <summary>
        /// Read-only and typed as object; StatusType gives its runtime type so callers can convert
        /// it.
        /// </summary>
        object Status { get; }
        Type StatusType { get; }

        double Width { get; set; }
        double Height { get; set; }
        /// <summary>
        /// Gets the key.
        /// </summary>
        AddressKey GetKey();

        /// <summary>
        /// Gets the engineering unit key.
        /// </summary>
        AddressKey GetEngUnitKey();
    }
}
