using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the different options for the frequency of a collection's schedule.
    /// </summary>
    [DataContract]
    public enum FrequencyOption : short
    {
        /// <summary>
        /// Represents a schedule which will only execute once.
        /// </summary>
        [EnumMember]
        Once = 0,

        /// <summary>
        /// Represents a schedule's periodicity minutely.
        /// </summary>
        [EnumMember]
        Minutely = 1,

        /// <summary>
        /// Represents a schedule's periodicity hourly.
        /// </summary>
        [EnumMember]
        Hourly = 2,

        /// <summary>
        /// Represents a schedule's periodicity daily.
        /// </summary>
        [EnumMember]
        Daily = 3,

        /// <summary>
        /// Represents a schedule's periodicity weekly.
        /// </summary>
        [EnumMember]
        Weekly = 4,

        /// <summary>
        /// Represents a schedule's periodicity monthly.
        /// </summary>
        [EnumMember]
        Monthly = 5,

        /// <summary>
        /// Represents a schedule's periodicity yearly.
        /// </summary>
        [EnumMember]
        Yearly = 6
    }
}
