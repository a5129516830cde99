using System;

namespace Quaveno.Service.Shared.Opc
{
    /// <summary>
    /// Interface to identify classes with Opc objects
    /// </summary>
    public interface IOpcObject
    {
        /// <summary>
        /// Numeric identity of the object, separate from the string OpcID used to address it.
        /// </summary>
        int ID { get; set; }

        string OpcID { get; set; }

        bool IsEnabled { get; set; }

        /// <summary>
        /// Timestamp of the last edit, kept apart from IsEnabled so that disabling an object still
        /// records a change time.
        /// </summary>
        DateTime EditedTimestamp { get; set; }
    }
}
