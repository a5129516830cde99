/*
 * Declares the shared enumerations used across the service: reaction marks, privacy settings, tag
 * configuration, interpolation, time periods and refresh rates, and layout identifiers. Many
 * members carry a Display attribute. When it sets ResourceType, its Name is looked up as a
 * resource key on GalraTec.Strings; when it does not, the Name is shown as written. Enums marked
 * DataContract expose to DataContractSerializer only the members tagged EnumMember, and write them
 * by member name. Many members have explicit numbers that encode a bit or a unit such as minutes
 * or seconds, so reordering or renumbering them changes the numbers other code receives.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common {
    /// <summary>
    /// Flags enum backed by short, so members combine bitwise: Like | Insight is 2 | 8 = 10, and
    /// (value &amp; ReadLater) != 0 tests for one mark. Bit 0 (value 1) is not used. The short
    /// backing allows new flags only up to 1 &lt;&lt; 14, because 1 &lt;&lt; 15 is 32768 and does
    /// not fit.
    /// </summary>
    [Flags]
    public enum ReactionTypes : short {
        /// <summary>
        /// None is zero and means no bits are set. HasFlag(None) returns true for any value, so
        /// check for no reactions by comparing with None directly.
        /// </summary>
        [Display(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0,

        [Display(Name = "Like", ResourceType = typeof(GalraTec.Strings))]
        Like = 1 << 1,

        [Display(Name = "TopFavorite", ResourceType = typeof(GalraTec.Strings))]
        TopFavorite = 1 << 2,

        [Display(Name = "Insight", ResourceType = typeof(GalraTec.Strings))]
        Insight = 1 << 3,

        [Display(Name = "GetThingsDone", ResourceType = typeof(GalraTec.Strings))]
        GetThingsDone = 1 << 4,

        [Display(Name = "ReadLater", ResourceType = typeof(GalraTec.Strings))]
        ReadLater = 1 << 5,
    }

    /// <summary>
    /// Single-choice counterpart of ReactionTypes, with sequential values 0 to 7 that do not match
    /// the flag bits. ReactionType.Insight is 2 while ReactionTypes.Insight is 8, so converting
    /// between the two needs a mapping rather than a cast.
    /// </summary>
    public enum ReactionType {
        [Display(Name = "Like", ResourceType = typeof(GalraTec.Strings))]
        Like = 0,

        [Display(Name = "TopFavorite", ResourceType = typeof(GalraTec.Strings))]
        TopFavorite = 1,

        [Display(Name = "Insight", ResourceType = typeof(GalraTec.Strings))]
        Insight = 2,

        [Display(Name = "GetThingsDone", ResourceType = typeof(GalraTec.Strings))]
        GetThingsDone = 3,

        [Display(Name = "ReadLater", ResourceType = typeof(GalraTec.Strings))]
        ReadLater = 4,

        [Display(Name = "Seen", ResourceType = typeof(GalraTec.Strings))]
        Seen = 5,

        /// <summary>
        /// This member has no ResourceType, so the literal Facebook is shown instead of a localized
        /// string.
        /// </summary>
        [Display(Name = "Facebook")]
        Facebook = 6,

        /// <summary>
        /// None is 7 rather than 0, so default(ReactionType) and any unset field read as Like, not
        /// None.
        /// </summary>
        [Display(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 7,
    }

    /// <summary>
    /// Public is 0, so an unset privacy value reads as Public.
    /// </summary>
    public enum Privacy {
        [Display(Name = "Public", ResourceType = typeof(GalraTec.Strings))]
        Public = 0,

        [Display(Name = "Private", ResourceType = typeof(GalraTec.Strings))]
        Private = 1,
    }

    [DataContract]
    public enum ResultStatus {
        /// <summary>
        /// Error is 0, so a default or unset ResultStatus reads as Error rather than Running. All
        /// three states are written by member name.
        /// </summary>
        [EnumMember]
        Error = 0,
        [EnumMember]
        Running = 1,
        [EnumMember]
        Complete = 2,
    }

    public enum SubjectType {
        ProcessEquipment = 0,
        Metrology = 1,
    }

    /// <summary>
    /// Every member has an explicit integer value, and the values follow no order, so only the
    /// number identifies a member. Casts, Enum.IsDefined and Enum.ToString all work from that
    /// number, so changing a value changes which member a stored or received number maps to.
    /// </summary>
    public enum LayoutPersistenceControlType {
        AlarmManagement_PivotTable = -1751044940,
        AlarmManagement_Historical = -1259587024,
        ByPassManagement = 1296422920,
        Commissioning_PivotTable = 1819519879,
        Commissioning_Historical = -95277971,
        Inspection_PivotTable = 159321724,
        Inspection_CurrentStatus = -1557800568,
        DataAnalysis_PivotTable = 327553656,
        LogBook_AnalyticsComments = 1422307463,
        LogBook_AnalyticsHashtags = -1462913144,
        LogBook_AnalyticsPosts = 235898208,
        LogBook_ProductionLosses = 1967093728,
        OEE_KPIHistorical = 687014446,
        OEE_KPIPivotTable = -401744358,
        OEE_EventsHistorical = -101423888,
        OEE_EventsPivotTable = 401413652,
        WoodTracker_TruckStatics = -472058144,
        WoodTracker_ScaleDiagnostic = 1772830824,
        RiskBasedMaintenance_InstallationLocalHierarchical = 963290639,
        RiskBasedMaintenance_SummaryAssets = 248619488,
        RiskBasedMaintenance_PreventivesHistorical = 1156922939,
        RiskBasedMaintenance_PreventivesPivotTable = 440553017,
        RiskBasedMaintenance_NotificationsHistorical = 684457992,
        RiskBasedMaintenance_NotificationsPivotTable = -1303905304,
        RiskBasedMaintenance_WorkOrdersHistorical = -677998538,
        RiskBasedMaintenance_WorkOrdersPivotTable = -1869560026,
        StatisticalProcessControl_Historical = -726506951,
        StatisticalProcessControl_PivotTable = 1702698291,
        VariableOutOfLimits_OnLineHistorical = -1232883746,
        VariableOutOfLimits_OnLinePivotTable = 1255299358,
        Motors_EventsHistorical = 2111896182,
        Motors_EventsPivotTable = -1926937294,
        Motors_KPIHistorical = 512652417,
        Motors_KPIPivotTable = -1995221573,
        Motors_VFDsHistorical = 837600736,
        Motors_VFDsPivotTable = 1593112540,
        Valves_EventsHistorical = -1533918862,
        Valves_EventsPivotTable = -1590084778,
        Valves_KPIHistorical = -1742154447,
        Valves_KPIPivotTable = 1609451635,
        Valves_OnOffHistorical = -1909608079,
        Valves_OnOffPivotTable = 1201111663,
        DataAnalytics_TagSearch = -1638842522,
        ControlPerformanceAssessment_EventsHistorical = 368882648,
        ControlPerformanceAssessment_EventsPivotTable = -501228584,
        ControlPerformanceAssessment_KPIHistorical = -160554667,
        ControlPerformanceAssessment_KPIPivotTable = 487776399,
        LastStatusInspection = -809372490,
        DataAnalysis_Chart3D = -1678899063,
        DataAnalysis_Trend = 190222251,
        KnowledgeDatabase_SkillsProfileMatch = -186803251,
        KnowledgeDatabase_UsersSkillsLastAssessment = 1448725327,
        OEE_View = 1556275982,
        RiskBasedMaintenance_ManagementOverview = 753403187,
        Analyzers_KpiHistorical = -255903024,
        Analyzers_KpiPivotTable = -1627440496,
        Interlock_PermanentChangeManager = 868083831,
        Interlock_ProvisoryChangeManager = 1296422920,
        Interlock_TagSearch = -1438999640, 
        DataAnalysis_TagEventHistorical = -1426764082,
        DataAnalysis_EventsPivotTable = 1754631142,
        DataAnalysis_TagListSearch = -773196874,
        KPI_TagKpiHistorical = -301073874, 
        KPI_TagKpiPivotTable = -1195786746, 
        DataAnalysis_RealTimeValues = -1689940689, 
        DataAnalysis_TrendStatistics = -2080114308,
        MaturityAssessment_HistoricalPivotTable = 77614863,
        Planning_ScheduleDetailPivotTable = -28554177,
        ResourcePlanning_SchedulePivotTable = 1818609966,
        CostManagement_RawMaterialPivotTable = 332201189,
        /// <summary>
        /// From here on, members take small values 1 to 9 instead of the large signed numbers
        /// above. Nothing in the enum imposes an order or range on its values.
        /// </summary>
        AlarmManagement_AlarmsBadActorsHistorical = 1,
        AlarmManagement_AlarmsChatteringHistorical = 2,
        AlarmManagement_FloodingAlarmsReport = 3,
        ControlPerformanceAssessment_LoopOnlineMonitoring = 4,
        AlarmManagement_AlarmsPerformanceHistorical = 5,
        CostManagement_RawMaterialHistorical = 6,
        CoilMonitoring_PivotTable = 7,
        Planning_ScheduleDetailGantt = 8,
        Configuration_ApplicationAccessHistoryPivotTable = 9
    }

    /// <summary>
    /// Five ranges numbered 0 to 4 and written by member name; FirstRange is the default.
    /// </summary>
    [DataContract]
    public enum RangeTypeKPI {
        [EnumMember]
        FirstRange = 0,
        [EnumMember]
        SecondRange = 1,
        [EnumMember]
        ThirdRange = 2,
        [EnumMember]
        FourthRange = 3,
        [EnumMember]
        FifthRange = 4,
    }

    /// <summary>
    /// Sent is 0, so an unset status reads as Sent.
    /// </summary>
    public enum NotificationStatusType {
        /// <summary>
        /// the message has been sent
        /// </summary>
        Sent = 0,
        /// <summary>
        /// the message is on queue and waiting
        /// </summary>
        Pending = 1,
        /// <summary>
        /// the message has been queued, but there was a failure
        /// </summary>
        Failed = 2,
        /// <summary>
        /// the notification will not require a next try to send and nothing has change
        /// </summary>
        NotChange = 3
    }

    /// <summary>
    /// Members take implicit values Auto180 = 0 through TagList = 3, so inserting a member before
    /// TagList shifts its number and every number after it.
    /// </summary>
    public enum InterpolationOption {
        [Display(Name = "InterpolationOption_Auto180", ResourceType = typeof(GalraTec.Strings))]
        Auto180,
        [Display(Name = "InterpolationOption_Auto360", ResourceType = typeof(GalraTec.Strings))]
        Auto360,
        [Display(Name = "InterpolationOption_Auto1080", ResourceType = typeof(GalraTec.Strings))]
        Auto1080,
        [Display(Name = "InterpolationOption_TagList", ResourceType = typeof(GalraTec.Strings))]
        TagList,
    }

    /// <summary>
    /// Implicit values are Points = 0, Ticks = 1 and Seconds = 2; Points is the default.
    /// </summary>
    public enum InterpolationResolutionType {
        [Display(Name = "InterpolationResolutionType_Points", ResourceType = typeof(GalraTec.Strings))]
        Points,

        [Display(Name = "InterpolationResolutionType_Ticks", ResourceType = typeof(GalraTec.Strings))]
        Ticks,

        [Display(Name = "Seconds", ResourceType = typeof(GalraTec.Strings))]
        Seconds,
    }

    /// <summary>
    /// Step and Linear take the implicit values 0 and 1, while CubicSplineRobust is pinned to 7,
    /// leaving 2 to 6 unnamed. A cast such as (InterpolationMethod)3 compiles, but Enum.IsDefined
    /// returns false for it.
    /// </summary>
    [DataContract]
    public enum InterpolationMethod {
        [EnumMember]
        [Display(Name = "InterpolationMethod_Step", ResourceType = typeof(GalraTec.Strings))]
        Step,
        [EnumMember]
        [Display(Name = "InterpolationMethod_Linear", ResourceType = typeof(GalraTec.Strings))]
        Linear,
        [EnumMember]
        [Display(Name = "InterpolationMethod_CubicSplineEquidistant", ResourceType = typeof(GalraTec.Strings))]
        CubicSplineRobust = 7,
    }

    /// <summary>
    /// None is 0, so an unset value reads as None.
    /// </summary>
    public enum LastLimitType {
        None = 0,
        ManualEntry = 1,
        LimitGenerator = 2,
    }

    /// <summary>
    /// OK is 0 and is the default. The four states are serialized by member name, so renaming a
    /// member changes the serialized text.
    /// </summary>
    [DataContract]
    public enum RealTimeValueStatus {
        [EnumMember]
        [Display(Name = "Ok", ResourceType = typeof(GalraTec.Strings))]
        OK = 0,
        [EnumMember]
        [Display(Name = "Delayed", ResourceType = typeof(GalraTec.Strings))]
        Delayed = 1,
        [EnumMember]
        [Display(Name = "NeedAttention", ResourceType = typeof(GalraTec.Strings))]
        NeedAttention = 2,
        [EnumMember]
        [Display(Name = "NotCollecting", ResourceType = typeof(GalraTec.Strings))]
        NotCollecting = 3,
    }

    /// <summary>
    /// Each value equals its period in minutes, matching the display keys: Ten = 10 for ten minutes
    /// and Sixty = 60 for one hour. There is no zero member, so default(TagUpdateRate) is not a
    /// defined rate.
    /// </summary>
    [DataContract]
    public enum TagUpdateRate {
        [EnumMember]
        [Display(Name = "OneMinute", ResourceType = typeof(GalraTec.Strings))]
        One = 1,
        [EnumMember]
        [Display(Name = "TwoMinutes", ResourceType = typeof(GalraTec.Strings))]
        Two = 2,
        [EnumMember]
        [Display(Name = "FiveMinutes", ResourceType = typeof(GalraTec.Strings))]
        Five = 5,
        [EnumMember]
        [Display(Name = "TenMinutesRecommended", ResourceType = typeof(GalraTec.Strings))]
        Ten = 10,
        [EnumMember]
        [Display(Name = "ThirtyMinutes", ResourceType = typeof(GalraTec.Strings))]
        Thirty = 30,
        [EnumMember]
        [Display(Name = "SixtyMinutes", ResourceType = typeof(GalraTec.Strings))]
        Sixty = 60,
    }

    /// <summary>
    /// Values start at 1, so 0, the default, is not a defined type. TwoState has no ResourceType
    /// and shows its literal name.
    /// </summary>
    public enum TagDataType {
        [Display(Name = "Single", ResourceType = typeof(GalraTec.Strings))]
        Single = 1,
        [Display(Name = "Integer", ResourceType = typeof(GalraTec.Strings))]
        Integer = 2,
        [Display(Name = "Boolean", ResourceType = typeof(GalraTec.Strings))]
        Boolean = 3,
        [Display(Name = "String", ResourceType = typeof(GalraTec.Strings))]
        String = 4,
        [Display(Name = "Spectral", ResourceType = typeof(GalraTec.Strings))]
        Spectral = 5,
        [Display(Name = "Enum", ResourceType = typeof(GalraTec.Strings))]
        Enum = 6,
        [Display(Name = "SingleStairStep", ResourceType = typeof(GalraTec.Strings))]
        SingleStairStep = 7,
        [Display(Name = "TwoState")]
        TwoState = 8,
    }

    /// <summary>
    /// Values are intervals in minutes: Every4hour = 4 * 60 = 240 and Every1day = 24 * 60 = 1440.
    /// None is 0 and is the default.
    /// </summary>
    public enum TagTriggerInterval {
        [Display(Name = "Every5min", ResourceType = typeof(GalraTec.Strings))]
        Every5min = 5,
        [Display(Name = "Every10min", ResourceType = typeof(GalraTec.Strings))]
        Every10min = 10,
        [Display(Name = "Every30min", ResourceType = typeof(GalraTec.Strings))]
        Every30min = 30,
        [Display(Name = "Every1hour", ResourceType = typeof(GalraTec.Strings))]
        Every1hour = 60,
        [Display(Name = "Every2hours", ResourceType = typeof(GalraTec.Strings))]
        Every2hour = 120,
        [Display(Name = "Every4hours", ResourceType = typeof(GalraTec.Strings))]
        Every4hour = 240,
        [Display(Name = "Every1day", ResourceType = typeof(GalraTec.Strings))]
        Every1day = 1440,
        [Display(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0
    }

    /// <summary>
    /// Uses the same minute values as TagTriggerInterval, so a cast between the two keeps the
    /// interval: Every2hour and Every2hours are both 120.
    /// </summary>
    public enum TagDataInterval {
        [Display(Name = "Every5min", ResourceType = typeof(GalraTec.Strings))]
        Every5min = 5,
        [Display(Name = "Every10min", ResourceType = typeof(GalraTec.Strings))]
        Every10min = 10,
        [Display(Name = "Every30min", ResourceType = typeof(GalraTec.Strings))]
        Every30min = 30,
        [Display(Name = "Every1hour", ResourceType = typeof(GalraTec.Strings))]
        Every1hour = 60,
        [Display(Name = "Every2hours", ResourceType = typeof(GalraTec.Strings))]
        Every2hours = 120,
        [Display(Name = "Every4hours", ResourceType = typeof(GalraTec.Strings))]
        Every4hours = 240,
        [Display(Name = "Every1day", ResourceType = typeof(GalraTec.Strings))]
        Every1day = 1440,
        [Display(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0
    }

    /// <summary>
    /// Numbering starts at 1 and continues implicitly, from BelowLowerSpecificationLimit = 2
    /// through NormalLimit = 7. BooleanZeroToOne is pinned to 8, and BooleanOneToZero and
    /// BooleanAllTransitions follow as 9 and 10. 0 is not defined.
    /// </summary>
    public enum TagEventType {
        [Display(Name = "RateOfChange", ResourceType = typeof(GalraTec.Strings))]
        RateOfChange = 1,
        [Display(Name = "BelowLowerSpecificationLimit", ResourceType = typeof(GalraTec.Strings))]
        BelowLowerSpecificationLimit,
        [Display(Name = "AboveUpperSpecificationLimit", ResourceType = typeof(GalraTec.Strings))]
        AboveUpperSpecificationLimit,
        [Display(Name = "BetweenLslAndUsl", ResourceType = typeof(GalraTec.Strings))]
        BetweenLslAndUsl,
        [Display(Name = "BelowLowerNormalLimit", ResourceType = typeof(GalraTec.Strings))]
        BelowLowerNormalLimit,
        [Display(Name = "AboveUpperNormalLimit", ResourceType = typeof(GalraTec.Strings))]
        AboveUpperNormalLimit,
        [Display(Name = "NormalLimit", ResourceType = typeof(GalraTec.Strings))]
        NormalLimit,
        [Display(Name = "ZeroToOne", ResourceType = typeof(GalraTec.Strings))]
        BooleanZeroToOne = 8,
        [Display(Name = "OneToZero", ResourceType = typeof(GalraTec.Strings))]
        BooleanOneToZero,
        [Display(Name = "AllTransitions", ResourceType = typeof(GalraTec.Strings))]
        BooleanAllTransitions,
    }

    /// <summary>
    /// Backed by byte, so only values 0 to 255 fit; Overall = 0 is the default. The values are
    /// written by member name.
    /// </summary>
    [DataContract]
    public enum SpectralAggregationType : byte {
        [EnumMember]
        [Display(Name = "Overall", ResourceType = typeof(GalraTec.Strings))]
        Overall = 0,
        [EnumMember]
        [Display(Name = "Average", ResourceType = typeof(GalraTec.Strings))]
        Average = 1,
        [EnumMember]
        [Display(Name = "MaxPeak", ResourceType = typeof(GalraTec.Strings))]
        MaxPeak = 2,
        [EnumMember]
        [Display(Name = "Min", ResourceType = typeof(GalraTec.Strings))]
        MinPeak = 3,
        [EnumMember]
        [Display(Name = "Rms", ResourceType = typeof(GalraTec.Strings))]
        Rms = 4,
        [EnumMember]
        [Display(Name = "PeakCount", ResourceType = typeof(GalraTec.Strings))]
        PeakCount = 5,
        [EnumMember]
        [Display(Name = "CrestFactor", ResourceType = typeof(GalraTec.Strings))]
        CrestFactor = 6
    }

    /// <summary>
    /// Opc = 0 is the default option, and the options are serialized by member name.
    /// </summary>
    [DataContract]
    public enum TagTimestampOption {
        [EnumMember]
        [Display(Name = "Opc", ResourceType = typeof(GalraTec.Strings))]
        Opc = 0,
        [EnumMember]
        [Display(Name = "Collector", ResourceType = typeof(GalraTec.Strings))]
        Collector = 1,
        [EnumMember]
        [Display(Name = "Database", ResourceType = typeof(GalraTec.Strings))]
        Database = 2,
    }   

    /// <summary>
    /// Values 1 to 6 are consecutive, and Metric jumps to 100, outside that run. 0, the default, is
    /// not a defined type.
    /// </summary>
    [DataContract]
    public enum TagType {
        [EnumMember]
        [Display(Name = "Opc", ResourceType = typeof(GalraTec.Strings))]
        OPC = 1,
        [EnumMember]
        [Display(Name = "ManualEntry", ResourceType = typeof(GalraTec.Strings))]
        ManualEntry = 2,
        [EnumMember]
        [Display(Name = "Formula", ResourceType = typeof(GalraTec.Strings))]
        Formula = 3,
        [EnumMember]
        [Display(Name = "External", ResourceType = typeof(GalraTec.Strings))]
        External = 4,
        [EnumMember]
        [Display(Name = "Calculated", ResourceType = typeof(GalraTec.Strings))]
        Calculated = 5,
        [EnumMember]
        [Display(Name = "Laboratory", ResourceType = typeof(GalraTec.Strings))]
        Laboratory = 6,
        [EnumMember]
        [Display(Name = "Metric", ResourceType = typeof(GalraTec.Strings))]
        Metric = 100,
    }

    /// <summary>
    /// Public = 0 is the default.
    /// </summary>
    public enum TeamMembershipPrivacy {
        [Display(Name = "Public", ResourceType = typeof(GalraTec.Strings))]
        Public = 0,

        [Display(Name = "TeamMembers", ResourceType = typeof(GalraTec.Strings))]
        TeamMembers = 1,
    }

    /// <summary>
    /// Implicit values are AM = 0 and PM = 1.
    /// </summary>
    public enum TimeSufixes {
        [Display(Name = "AM", ResourceType = typeof(GalraTec.Strings))]
        AM,
        [Display(Name = "PM", ResourceType = typeof(GalraTec.Strings))]
        PM,
    }

    /// <summary>
    /// Rolling windows are stored as their length in seconds: Last8Hours = 8 * 60 * 60 = 28800 and
    /// LastMonth = 30 * 24 * 60 * 60 = 2592000. Today through NextWeek use small codes 1 to 6 that
    /// are not lengths, and RealTime uses -1. None of these overlap a seconds value, because the
    /// shortest window is 300. Custom = 0 is the default.
    /// </summary>
    public enum UpdatePeriod {
        [Display(Name = "UpdateOption_RealTime", ResourceType = typeof(GalraTec.Strings))]
        RealTime = -1,
        [Display(Name = "UpdateOption_Custom", ResourceType = typeof(GalraTec.Strings))]
        Custom = 0,
        [Display(Name = "UpdateOption_Last5Minutes", ResourceType = typeof(GalraTec.Strings))]
        Last5Minutes = 5 * 60,
        [Display(Name = "UpdateOption_Last10Minutes", ResourceType = typeof(GalraTec.Strings))]
        Last10Minutes = 10 * 60,
        [Display(Name = "UpdateOption_Last15Minutes", ResourceType = typeof(GalraTec.Strings))]
        Last15Minutes = 15 * 60,
        [Display(Name = "UpdateOption_Last20Minutes", ResourceType = typeof(GalraTec.Strings))]
        Last20Minutes = 20 * 60,
        [Display(Name = "UpdateOption_Last30Minutes", ResourceType = typeof(GalraTec.Strings))]
        Last30Minutes = 30 * 60,
        [Display(Name = "UpdateOption_Last1Hour", ResourceType = typeof(GalraTec.Strings))]
        Last1Hour = 60 * 60,
        [Display(Name = "UpdateOption_Last8Hours", ResourceType = typeof(GalraTec.Strings))]
        Last8Hours = 8 * 60 * 60,
        [Display(Name = "UpdateOption_Last24Hours", ResourceType = typeof(GalraTec.Strings))]
        Last24Hours = 24 * 60 * 60,
        [Display(Name = "UpdateOption_Last3Days", ResourceType = typeof(GalraTec.Strings))]
        Last3Days = 3 * 24 * 60 * 60,
        [Display(Name = "UpdateOption_Last1Week", ResourceType = typeof(GalraTec.Strings))]
        LastWeek = 7 * 24 * 60 * 60,
        [Display(Name = "UpdateOption_Last1Month", ResourceType = typeof(GalraTec.Strings))]
        LastMonth = 30 * 24 * 60 * 60,
        [Display(Name = "UpdateOption_Today", ResourceType = typeof(GalraTec.Strings))]
        Today = 1,
        [Display(Name = "UpdateOption_ThisWeek", ResourceType = typeof(GalraTec.Strings))]
        ThisWeek = 2,
        [Display(Name = "UpdateOption_ThisMonth", ResourceType = typeof(GalraTec.Strings))]
        ThisMonth = 3,
        [Display(Name = "UpdateOption_MainTimeBased", ResourceType = typeof(GalraTec.Strings))]
        MainTimeBased = 4,
        /// <summary>
        /// NextMonth and NextWeek have no ResourceType, so these literal English strings are shown
        /// without localization.
        /// </summary>
        [Display(Name = "Next Month")]
        NextMonth = 5,
        [Display(Name = "Next Week")]
        NextWeek = 6
    }

    /// <summary>
    /// Each value is the refresh period in seconds, so Every15Minutes = 900 and Every1Hour = 3600.
    /// Never = 0 is the default.
    /// </summary>
    public enum UpdateRate {
        [Display(Name = "UpdateMode_Never", ResourceType = typeof(GalraTec.Strings))]
        Never = 0,
        [Display(Name = "UpdateMode_Every1Second", ResourceType = typeof(GalraTec.Strings))]
        Every1Second = 1,
        [Display(Name = "UpdateMode_Every2Seconds", ResourceType = typeof(GalraTec.Strings))]
        Every2Seconds = 2,
        [Display(Name = "UpdateMode_Every5Seconds", ResourceType = typeof(GalraTec.Strings))]
        Every5Seconds = 5,
        [Display(Name = "UpdateMode_Every10Seconds", ResourceType = typeof(GalraTec.Strings))]
        Every10Seconds = 10,
        [Display(Name = "UpdateMode_Every15Seconds", ResourceType = typeof(GalraTec.Strings))]
        Every15Seconds = 15,
        [Display(Name = "UpdateMode_Every1Minute", ResourceType = typeof(GalraTec.Strings))]
        Every1Minute = 1 * 60,
        [Display(Name = "UpdateMode_Every5Minutes", ResourceType = typeof(GalraTec.Strings))]
        Every5Minutes = 5 * 60,
        [Display(Name = "UpdateMode_Every15Minutes", ResourceType = typeof(GalraTec.Strings))]
        Every15Minutes = 15 * 60,
        [Display(Name = "UpdateMode_Every1Hour", ResourceType = typeof(GalraTec.Strings))]
        Every1Hour = 60 * 60,
    }

    /// <summary>
    /// Backed by short with implicit values MonthDay = 0 and Custom = 1, written by member name.
    /// </summary>
    [DataContract]
    public enum RepeatingOption : short {
        [EnumMember]
        MonthDay,
        [EnumMember]
        Custom
    }

    /// <summary>
    /// Implicit values run First = 0 through Fourth = 3, with Last = 4 directly after Fourth; the
    /// enum is backed by short.
    /// </summary>
    [DataContract]
    public enum RepeatingOrdinal : short {
        [EnumMember]
        First,
        [EnumMember]
        Second,
        [EnumMember]
        Third,
        [EnumMember]
        Fourth,
        [EnumMember]
        Last
    }

    /// <summary>
    /// Folder = 0 is the default content type.
    /// </summary>
    [DataContract]
    public enum UserDirectoryContentType {
        [EnumMember]
        Folder,
        [EnumMember]
        TagList
    }
}
