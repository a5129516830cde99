/*
 * Enums for motor and drive data: drive event kinds, KPI value kinds, measured variables, and tag
 * consolidation and preprocessing intervals and options. Labels are Display keys on the Strings
 * resource type, and the types marked DataContract serialize members by name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// Values start at 1, so default(DriveEventsType) is 0, which is no member; the Display keys
    /// are the plural Faults and Alerts.
    /// </summary>
    public enum DriveEventsType
    {
        [Display(ResourceType = typeof(Strings), Name = "Faults")]
        Fault = 1,
        [Display(ResourceType = typeof(Strings), Name = "Alerts")]
        Alert = 2,
    }

    [DataContract]
    public enum KpiTypeValue
    {
        [Display(ResourceType = typeof(Strings), Name = "Absolute")]
        [EnumMember]
        Absolute = 1,
        [Display(ResourceType = typeof(Strings), Name = "Normalized")]
        [EnumMember]
        Normalized = 2,
    }

    public enum MotorVariableType
    {
        [Display(ResourceType = typeof(Strings), Name = "Current")]
        Current,
        [Display(ResourceType = typeof(Strings), Name = "Power")]
        Power
    }

    /// <summary>
    /// Each value matches the hour count its name states (for example, SixHours is 6), so 0, 3, 5
    /// and the other gaps are not members.
    /// </summary>
    [DataContract]
    public enum TagConsolidationMode
    {
        [Display(ResourceType = typeof(Strings), Name = "OneHour")]
        [EnumMember]
        OneHour = 1,
        [Display(ResourceType = typeof(Strings), Name = "TwoHours")]
        [EnumMember]
        TwoHours = 2,
        [Display(ResourceType = typeof(Strings), Name = "FourHours")]
        [EnumMember]
        FourHours = 4,
        [Display(ResourceType = typeof(Strings), Name = "SixHours")]
        [EnumMember]
        SixHours = 6,
        [Display(ResourceType = typeof(Strings), Name = "EightHours")]
        [EnumMember]
        EightHours = 8,
        [Display(ResourceType = typeof(Strings), Name = "TwelveHours")]
        [EnumMember]
        TwelveHours = 12
    }

    /// <summary>
    /// Each value matches the seconds count its name states (for example, ThirtySeconds is 30);
    /// FiveSecondsRecomended keeps that spelling in both its name and its key.
    /// </summary>
    [DataContract]
    public enum TagPreProcessingMode
    {
        [Display(ResourceType = typeof(Strings), Name = "OneSecond")]
        [EnumMember]
        OneSecond = 1,
        [Display(ResourceType = typeof(Strings), Name = "TwoSeconds")]
        [EnumMember]
        TwoSeconds = 2,
        [Display(ResourceType = typeof(Strings), Name = "FiveSecondsRecomended")]
        [EnumMember]
        FiveSecondsRecomended = 5,
        [Display(ResourceType = typeof(Strings), Name = "TenSeconds")]
        [EnumMember]
        TenSeconds = 10,
        [Display(ResourceType = typeof(Strings), Name = "ThirtySeconds")]
        [EnumMember]
        ThirtySeconds = 30,
        [Display(ResourceType = typeof(Strings), Name = "SixtySeconds")]
        [EnumMember]
        SixtySeconds = 60,
    }

    /// <summary>
    /// Not a DataContract; Collector is 0 and Database is 1.
    /// </summary>
    public enum TagPreprocessingOption
    {
        [Display(ResourceType = typeof(Strings), Name = "Collector")]
        Collector,
        [Display(ResourceType = typeof(Strings), Name = "Database")]
        Database
    }
}
