using System;

namespace Ralronix.Domain.Interface
{
    /// <summary>
    /// An object that carries a unique identifier.
    /// </summary>
    public interface IUniqueIdentifier
    {
        Guid UniqueIdentifier { get; set; }
    }
}
