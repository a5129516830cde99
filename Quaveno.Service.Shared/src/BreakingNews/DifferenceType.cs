using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.BreakingNews
{
    /// <summary>
    /// Represents the different types a <see cref="RelativeDifferenceThreshold"/> can have to compare values.
    /// </summary>
    [DataContract]
    public enum DifferenceType
    {
        /// <summary>
        /// Represents a percentage change from a source value.
        /// </summary>
        [EnumMember]
        Percent,

        /// <summary>
        /// Represents a change in the source's scale.
        /// </summary>
        [EnumMember]
        Scale,
    }
}
