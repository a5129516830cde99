using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents the state of a guided operation.
    /// </summary>
    [DataContract]
    public enum InterfaceStatus : short
    {
        /// <summary>
        /// Represents an guided operation that is undefined.
        /// </summary>
        [EnumMember]
        Undefined = 0
    }
}
