using System;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// Members shared by sessions, subscriptions and items. The implementing classes add a T :
    /// IComparable constraint that this interface does not require.
    /// </summary>
    public interface IOpcObject<T>
    {
        /// <summary>
        /// Gets the identifier of this OPC object.
        /// </summary>
        T ID { get; set; }

        /// <summary>
        /// Gets the name of this OPC object.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets whether this OPC object is enabled.
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Gets a timestamp representing the last time an OPC object was changed (edited), regardless of what the change was.
        /// It includes being added, removed or setting the IsEnabled flag to either true or false.
        /// </summary>
        DateTime EditedTimestamp { get; set; }
    }
}
