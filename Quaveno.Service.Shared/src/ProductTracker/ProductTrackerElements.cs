using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Trend.Interfaces;

using System;

namespace Quaveno.Service.Shared.ProductTracker
{
    #region Constants

    /// <summary>
    /// Level Units
    /// </summary>
    [DataContract]
    public enum LevelUnit
    {
        /// <summary>
        /// The Display names are resource keys; the EnumMember attribute keeps the member in the
        /// data contract.
        /// </summary>
        [EnumMember]
        [Display(Name = "PercentSymbol", ResourceType = typeof(GalraTec.Strings))]
        Percent = 1,
        [EnumMember]
        [Display(Name = "RatioSymbol", ResourceType = typeof(GalraTec.Strings))]
        Fraction = 2,
        [EnumMember]
        [Display(Name = "CubicMeterSymbol", ResourceType = typeof(GalraTec.Strings))]
        CubicMeters = 3,
        [EnumMember]
        [Display(Name = "US_Gallon", ResourceType = typeof(GalraTec.Strings))]
        USGallon = 4
    }

    /// <summary>
    /// Capacity Units
    /// </summary>
    [DataContract]
    public enum CapacityUnit
    {
        [EnumMember]
        [Display(Name = "CubicMeterSymbol", ResourceType = typeof(GalraTec.Strings))]
        CubicMeters = 1,
        [EnumMember]
        [Display(Name = "US_Gallon", ResourceType = typeof(GalraTec.Strings))]
        USGallon = 2
    }

    /// <summary>
    /// Production Volume Units
    /// </summary>
    public enum ProductionVolumeUnit
    {
        /// <summary>
        /// This enum has no DataContract attribute, so its EnumMember attributes may not take part
        /// in contract serialization.
        /// </summary>
        [EnumMember]
        [Display(Name = "LiterSymbol", ResourceType = typeof(GalraTec.Strings))]
        Liter = 1,
        [EnumMember]
        [Display(Name = "CubicMeterSymbol", ResourceType = typeof(GalraTec.Strings))]
        CubicMeter = 2,
        [EnumMember]
        [Display(Name = "US_Gallon", ResourceType = typeof(GalraTec.Strings))]
        USGallon = 3
    }

    /// <summary>
    /// Production Time Units
    /// </summary>
    public enum ProductionTimeUnit
    {
        /// <summary>
        /// Has no DataContract attribute, same as ProductionVolumeUnit.
        /// </summary>
        [EnumMember]
        [Display(Name = "SecondSymbol", ResourceType = typeof(GalraTec.Strings))]
        Second = 1,
        [EnumMember]
        [Display(Name = "MinuteSymbol", ResourceType = typeof(GalraTec.Strings))]
        Minute = 2,
        [EnumMember]
        [Display(Name = "HourSymbol", ResourceType = typeof(GalraTec.Strings))]
        Hour = 3,
        [EnumMember]
        [Display(Name = "DaySymbol", ResourceType = typeof(GalraTec.Strings))]
        Day = 4
    }

    /// <summary>
    /// Level Type
    /// </summary>
    [DataContract]
    public enum LevelType
    {
        /// <summary>
        /// Always 100% Type
        /// </summary>
        [EnumMember]
        [Display(Name = "AlwaysFull", ResourceType = typeof(GalraTec.Strings))]
        AlwaysFull = 0,

        /// <summary>
        /// Changing level Type
        /// </summary>
        [EnumMember]
        [Display(Name = "LevelChanging", ResourceType = typeof(GalraTec.Strings))]
        LevelChanging = 1
    }

    /// <summary>
    /// Represents the tracking progress of a tracking model.
    /// </summary>
    /// <retrocompatibility>Added in version 2.3, used to be called ModelStatus.</retrocompatibility>
    [DataContract]
    public enum TrackingStatus
    {
        /// <summary>
        /// The tracking model is known to have an unprocessed change.
        /// </summary>
        [EnumMember]
        [Display(Name = "ProcessingRequired", ResourceType = typeof(GalraTec.Strings))]
        RecalculationRequired = 1,

        /// <summary>
        /// The tracking model is being processed.
        /// </summary>
        [EnumMember]
        [Display(Name = "Processing", ResourceType = typeof(GalraTec.Strings))]
        Recalculating,

        /// <summary>
        /// The last attempt to process the tracking model failed.
        /// </summary>
        [EnumMember]
        [Display(Name = "Failed", ResourceType = typeof(GalraTec.Strings))]
        RecalculationFailed,

        /// <summary>
        /// The last attempt to process the tracking model was successful.
        /// </summary>
        [EnumMember]
        [Display(Name = "Successful", ResourceType = typeof(GalraTec.Strings))]
        Successful
    }

    /// <summary>
    /// Step status
    /// </summary>
    [DataContract]
    public enum StepStatus
    {
        /// <summary>
        /// NeedsProcessing
        /// </summary>
        [EnumMember]
        [Display(Name = "ProcessingRequired", ResourceType = typeof(GalraTec.Strings))]
        RecalculationRequired = 1,

        /// <summary>
        /// ProcessingInProgress
        /// </summary>
        [EnumMember]
        [Display(Name = "Processing", ResourceType = typeof(GalraTec.Strings))]
        Recalculating,

        /// <summary>
        /// Failed
        /// </summary>
        [EnumMember]
        [Display(Name = "Failed", ResourceType = typeof(GalraTec.Strings))]
        RecalculationFailed,

        /// <summary>
        /// ProcessedSuccessfully
        /// </summary>
        [EnumMember]
        [Display(Name = "Successful", ResourceType = typeof(GalraTec.Strings))]
        Successful,

        /// <summary>
        /// Queued
        /// </summary>
        [EnumMember]
        [Display(Name = "Queued", ResourceType = typeof(GalraTec.Strings))]
        Queued
    }

    /// <summary>
    /// Values start at 1; zero matches no tag type.
    /// </summary>
    public enum ProductionTagType
    {
        Inbound = 1,
        Outbound = 2
    }

    /// <summary>
    /// Storage expression type
    /// </summary>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             StorageExpressionType type = StorageExpressionType.Level;
    ///     	    ]]>
    ///     </code>
    /// </example>
    [DataContract]
    public enum StorageExpressionType
    {
        /// <summary>
        /// Declared as a DataContract with EnumMember attributes on its members.
        /// </summary>
        [EnumMember]
        Level =1,
        [EnumMember]
        Production =2
    }

    /// <summary>
    /// Product Tracker element type
    /// </summary>
    public enum ElementType
    {
        /// <summary>
        /// Display keys differ from the member names: Process shows as Tags, Storage as
        /// FlowBasedDelay, Constant as ConstantDelay.
        /// </summary>
        [Display(Name = "Tags", ResourceType = typeof(GalraTec.Strings))]
        Process = 1,
        [Display(Name = "FlowBasedDelay", ResourceType = typeof(GalraTec.Strings))]
        Storage = 2,
        [Display(Name = "ConstantDelay", ResourceType = typeof(GalraTec.Strings))]
        Constant = 3
    }

    #endregion

    /// <summary>
    /// This interface defines the information related to items (process/storage) that uses trend approach expression
    /// </summary>
    public interface IChartElement : ITrendElement
    {
        /// <summary>
        /// Gets or sets the time shifting results.
        /// </summary>
        /// <value>The time shifting results.</value>
        IList<ModelDataPointDouble> TimeShiftingResults { get; set; }
    }

    /// <summary>
    /// Product Tracker Process Info
    /// </summary>
    public interface IProcessInfo : IDescribedItem
    {
        /// <summary>
        /// Flag with tracking capabilities
        /// </summary>
        bool HasOnlineTracking { get; set; }

        /// <summary>
        /// Flag incidating if current process info has online tracking enabled
        /// </summary>
        /// <retrocompatibility>Added in version 2.3</retrocompatibility>
        bool IsOnlineTrackingEnabled { get; set; }

        /// <summary>
        /// Tracking model status
        /// </summary>
        TrackingStatus TrackingStatus { get; set; }

        /// <summary>
        /// Last time the tracking model was processed.
        /// </summary>
        DateTime LastProcessedOn { get; set; }

        /// <summary>
        /// Creator recorded with CreatedOn, separate from LastProcessedOn.
        /// </summary>
        string CreatedBy { get; set; }

        DateTime CreatedOn { get; set; }
    }

    /// <summary>
    /// Product Tracker Step
    /// </summary>
    public interface IStep : IEntity<int>, IName, IUniqueIdentifier
    {
        /// <summary>
        /// Type
        /// </summary>
        ElementType Type { get; }

        /// <summary>
        /// Gets or sets Xpos.
        /// </summary>
        float XPos { get; set; }

        /// <summary>
        /// Gets or sets the Ypos.
        /// </summary>
        float YPos { get; set; }

        /// <summary>
        /// Color
        /// </summary>
        int Color { get; set; }

        /// <summary>
        /// Is Visible
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        StepStatus Status { get; set; }

        /// <summary>
        /// Progress
        /// </summary>
        int? Progress { get; set; }

        /// <summary>
        /// TrendMinimum
        /// </summary>
        float? TrendMinimum { get; set; }

        /// <summary>
        /// TrendMaxmimum
        /// </summary>
        float? TrendMaximum { get; set; }

        /// <summary>
        /// Tag Identificator
        /// </summary>
        int? TagID { get; set; }
    }
}
