using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.BreakingNews
{
    /// <summary>
    /// Represents the different styles for the breaking news banner.
    /// </summary>
    [DataContract]
    public enum Style
    {
        /// <summary>
        /// Represents the default banner style.
        /// </summary>
        [EnumMember]
        Default
    }
}
