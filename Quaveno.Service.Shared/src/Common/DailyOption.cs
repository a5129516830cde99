using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the different options for the daily option of a collection's schedule.
    /// </summary>
    [DataContract]
    public enum DailyOption : short
    {
        /// <summary>
        /// Represents a daily schedule periodicity.
        /// </summary>
        [EnumMember]
        RepeatEveryDays = 0,

        /// <summary>
        /// Represents daily weekday schedule periodicity.
        /// </summary>
        [EnumMember]
        RepeatEveryWeekday = 1
    }
}
