using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.DigitalTwin
{
    /// <summary>
    /// TrainingPeriod.
    /// </summary>
    [DataContract]
    public enum TrainingPeriod
    {
        /// <summary>
        /// One day.
        /// </summary>
        [EnumMember]
        [Display(Name = "DayHours", ResourceType = typeof(Strings), Order = 1)]
        Day = 1,
        /// <summary>
        /// One week.
        /// </summary>
        [EnumMember]
        [Display(Name = "WeekDays", ResourceType = typeof(Strings), Order = 2)]
        Week = 2,
        /// <summary>
        /// One month.
        /// </summary>
        [EnumMember]
        [Display(Name = "OneMonth", ResourceType = typeof(Strings), Order = 3)]
        Month = 3,
        /// <summary>
        /// Three months.
        /// </summary>
        [EnumMember]
        [Display(Name = "ThreeMonths", ResourceType = typeof(Strings), Order = 4)]
        ThreeMonths = 4,
        /// <summary>
        /// Six months.
        /// </summary>
        [EnumMember]
        [Display(Name = "SixMonths", ResourceType = typeof(Strings), Order = 5)]
        SixMonths = 5,
        /// <summary>
        /// One year.
        /// </summary>
        [EnumMember]
        [Display(Name = "OneYear", ResourceType = typeof(Strings), Order = 6)]
        OneYear = 6,
        /// <summary>
        /// Custom.
        /// </summary>
        [EnumMember]
        [Display(Name = "Custom", ResourceType = typeof(Strings), Order = 7)]
        Custom = 7
    }
}
