/*
 * Holds list-wide settings for a tag list: dashboard real-time, histogram buckets, trend axis,
 * grid and colors, update mode, interpolation and chart preferences. Three settings are stored as
 * ints in the contract and exposed again as enums through companion properties that are excluded
 * from serialization and cast in both directions.
 */
using System.Runtime.Serialization;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.DataAnalysis
{
    [DataContract]
    public class TagListObject
    {
        #region "Properties"

        #region TLSchema

        /// <summary>
        /// Under DataContractSerializer, members with an explicit Order come after those without
        /// one, so HistogramLabel and HistogramMethod are written first.
        /// </summary>
        [DataMember(Order = 1)]
        public bool DashboardRealTime { get; set; }

        [DataMember]
        public HistogramBucketLabel HistogramLabel { get; set; }

        [DataMember]
        public HistogramBucketMethod HistogramMethod { get; set; }

        [DataMember(Order = 2)]
        public byte HistogramNumberOfBuckets { get; set; }

        [DataMember(Order = 3)]
        public bool HistogramShowStatistics { get; set; }

        [DataMember(Order = 4)]
        public int TimeIntervalPreset { get; set; }

        [IgnoreDataMember]
        public UpdatePeriod TimeIntervalPresetEnum
        {
            // The getter is a plain cast with no range check, so an int matching no UpdatePeriod
            // member still comes back as that numeric enum value.
            get { return (UpdatePeriod)TimeIntervalPreset; }
            set { TimeIntervalPreset = (int)value; }
        }

        [DataMember(Order = 5)]
        public byte TrendAxisFontSize { get; set; } = 10;

        [DataMember(Order = 6)]
        public bool TrendBandedAxis { get; set; } = false;

        [DataMember(Order = 7)]
        public bool TrendGridEnable { get; set; } = false;

        [DataMember(Order = 8)]
        public short TrendGridHorizontalSize { get; set; }

        [DataMember(Order = 9)]
        public short TrendGridVerticalSize { get; set; }

        [DataMember(Order = 10)]
        public int TrendInsideColorValue { get; set; }

        [DataMember(Order = 11)]
        public bool TrendMergeSimilarAxis { get; set; } = false;

        [DataMember(Order = 12)]
        public int TrendOutsideColorValue { get; set; }

        [DataMember(Order = 13)]
        public int UpdateMode { get; set; }

        [IgnoreDataMember]
        public UpdateRate UpdateModeEnum
        {
            get { return (UpdateRate)UpdateMode; }
            set { UpdateMode = (int)value; }
        }

        /// <summary>
        /// Defaults to 1, which the enum view reads as the InterpolationOption member with that
        /// value.
        /// </summary>
        [DataMember(Order = 14)]
        public int InterpolationOption { get; set; } = 1;

        [IgnoreDataMember]
        public InterpolationOption InterpolationOptionEnum
        {
            // The first InterpolationOption names the enum type and the second this int property;
            // C# resolves the clash by context.
            get { return (InterpolationOption)InterpolationOption; }
            set { InterpolationOption = (int)value; }
        }

        [DataMember(Order = 15)]
        public int LabelColorValue { get; set; }

        [DataMember(Order = 16)]
        public int GridColorValue { get; set; }

        [DataMember(Order = 17)]
        public string ChartPreferences { get; set; }

        [DataMember(Order = 18)]
        public int GroupedTrendCount { get; set; }

        public TagListObject()
        {
            // A new list starts with a count of 1, set here in the constructor while the other
            // defaults come from property initializers.
            GroupedTrendCount = 1;
        }

        #endregion TLSchema

        #endregion "Properties"
    }
}
