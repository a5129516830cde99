using System;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines a contract for object that have a unique identifier.
    /// </summary>
    public interface IUniqueIdentifier
    {
        /// <summary>
        /// The unique identifier of the object.
        /// </summary>
        Guid UniqueIdentifier { get; set; }
    }
}
