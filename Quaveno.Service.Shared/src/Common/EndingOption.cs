using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the ending option of a collection's schedule.
    /// </summary>
    [DataContract]
    public enum EndingOption : short
    {
        /// <summary>
        /// Represents a schedule with no specific ending date.
        /// </summary>
        [EnumMember]
        NeverEnds = 0,

        /// <summary>
        /// Represents a schedule which will be executed after a specified number of occurrences.
        /// </summary>
        [EnumMember]
        AfterOccurences = 1,

        /// <summary>
        /// Represents a schedule which will be executed after a specified date in time.
        /// </summary>
        [EnumMember]
        WhenSpecified = 2
    }
}
