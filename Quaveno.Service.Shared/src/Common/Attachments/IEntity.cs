using System;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Marker for stored entities.
    /// </summary>
    public interface IEntity
    {
    }

    /// <summary>
    /// Entity contract keyed by an ID.
    /// </summary>
    public interface IEntity<T> : IEntity
    {
        T ID { get; set; }
    }
}
