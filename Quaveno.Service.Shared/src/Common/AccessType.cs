using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the level of access a user can have.
    /// </summary>
    public enum AccessType : byte
    {
        /// <summary>
        /// Represents membership to a given entity.
        /// </summary>
        [EnumMember]
        Membership = 0,
        /// <summary>
        /// Represents write access for a given entity.
        /// </summary>
        [EnumMember]
        Write = 1,
        /// <summary>
        /// Represents read access for a given entity.
        /// </summary>
        [EnumMember]
        Read = 2
    }
}
