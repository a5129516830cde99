using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the different options for the day of week option of a collection's schedule.
    /// </summary>
    [DataContract]
    public enum DayOfWeekOption : short
    {
        /// <summary>
        /// Represents a monthly schedule periodicity.
        /// </summary>
        [EnumMember]
        MonthDay = 0,

        /// <summary>
        /// Represents a day-of-the-week with Sunday type periodicity.
        /// </summary>
        [EnumMember]
        Sunday = 1,

        /// <summary>
        /// Represents a day-of-the-week with Monday type periodicity.
        /// </summary>
        [EnumMember]
        Monday = 2,

        /// <summary>
        /// Represents a day-of-the-week with Tuesday type periodicity.
        /// </summary>
        [EnumMember]
        Tuesday = 3,

        /// <summary>
        /// Represents a day-of-the-week with Wednesday type periodicity.
        /// </summary>
        [EnumMember]
        Wednesday = 4,

        /// <summary>
        /// Represents a day-of-the-week with Thursday type periodicity.
        /// </summary>
        [EnumMember]
        Thursday = 5,

        /// <summary>
        /// Represents a day-of-the-week with Friday type periodicity.
        /// </summary>
        [EnumMember]
        Friday = 6,

        /// <summary>
        /// Represents a day-of-the-week with Saturday type periodicity.
        /// </summary>
        [EnumMember]
        Saturday = 7
    }
}
