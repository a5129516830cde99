using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector
{
    /// <summary>
    /// Defines how the data that is transfered is compiled and structured
    /// </summary>
    public enum DataPackageType : short
    {
        /// <summary>
        /// Used for storing data to a historian
        /// </summary>
        [EnumMember()]
        Historian = 0,

        /// <summary>
        /// Used for storing data to a buffer
        /// </summary>
        [EnumMember()]
        Buffer = 1
    }
}
