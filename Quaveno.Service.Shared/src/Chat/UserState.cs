using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Chat
{
    /// <summary>
    /// Represents the different states a user member can have.
    /// </summary>
    [DataContract]
    public enum UserState
    {
        /// <summary>
        /// The user disconnected.
        /// </summary>
        [EnumMember]
        Disconnected,
        /// <summary>
        /// The user connected.
        /// </summary>
        [EnumMember]
        Connected
    }
}
