using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// DTO for Tag Performance
    /// </summary>
    [DataContract]
    public class TagPerformanceDTO : DataValidatingModel
    {
        /// <summary>
        /// Every setter in this class returns early when the value is unchanged, so PropertyChanged
        /// fires only on a real change and reassigning the same value raises nothing.
        /// </summary>
        private int tagID;
        /// <summary>
        /// Gets or sets the tag ID.
        /// </summary>
        /// <value>
        /// The tag ID.
        /// </value>
        [DataMember]
        public int TagID
        {
            get => tagID;

            set
            {
                // Skipping equal values avoids redundant change notifications and repeated
                // validation.
                if (tagID == value) return;

                this.tagID = value;
                this.OnPropertyChanged(nameof(TagID));
            }
        }
        #region Performance Alerts



        /// <summary>
        /// Other members' validation reads this flag by name, so renaming it breaks those
        /// conditions.
        /// </summary>
        private bool isKPIEnabled;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is KPI enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is KPI enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsKPIEnabled
        {
            get => isKPIEnabled;

            set
            {
                // Changing this flag does not raise change notifications for TriggerInterval or
                // DataInterval, so their validation does not rerun here.
                if (isKPIEnabled == value) return;

                this.isKPIEnabled = value;
                this.OnPropertyChanged(nameof(IsKPIEnabled));
            }
        }
        private bool isNotificationEnabled;
        /// <summary>
        /// Gets or sets a value indicating whether notifications are enabled.  The tag must be enabled first.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is notification enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsNotificationEnabled
        {
            get => isNotificationEnabled;

            set
            {
                if (isNotificationEnabled == value) return;

                this.isNotificationEnabled = value;
                this.OnPropertyChanged(nameof(IsNotificationEnabled));
            }
        }
        /// <summary>
        /// The enum check refers to IsKPIEnabled as a string, so it must match that property's name
        /// exactly.
        /// </summary>
        private TagTriggerInterval triggerInterval;
        /// <summary>
        /// Gets or sets the trigger interval.
        /// </summary>
        /// <value>
        /// The trigger interval.
        /// </value>
        [DataMember, ValidEnumOptionWithBooleanCondition("IsKPIEnabled", false), Required, Display(Name ="Performance KPI - Trigger Interval")]
        public TagTriggerInterval TriggerInterval
        {
            get => triggerInterval;

            set
            {
                if (triggerInterval == value) return;

                this.triggerInterval = value;
                this.OnPropertyChanged(nameof(TriggerInterval));
            }
        }
        /// <summary>
        /// Validated under the same IsKPIEnabled condition as TriggerInterval.
        /// </summary>
        private TagDataInterval dataInterval;
        /// <summary>
        /// Gets or sets the data interval.
        /// </summary>
        /// <value>
        /// The data interval.
        /// </value>
        [DataMember, ValidEnumOptionWithBooleanCondition("IsKPIEnabled", false), Required, Display(Name = "Performance KPI - Data Interval") ]
        public TagDataInterval DataInterval
        {
            get => dataInterval;

            set
            {
                if (dataInterval == value) return;

                this.dataInterval = value;
                this.OnPropertyChanged(nameof(DataInterval));
            }
        }
        /// <summary>
        /// Holds seconds; zero or negative values are not rejected here.
        /// </summary>
        private int interpolationInterval;
        /// <summary>
        /// Gets or sets the interpolation interval. Value in seconds
        /// </summary>
        /// <value>
        /// The interpolation interval.
        /// </value>
        [DataMember, Required]
        public int InterpolationInterval
        {
            get => interpolationInterval;

            set
            {
                if (interpolationInterval == value) return;

                this.interpolationInterval = value;
                this.OnPropertyChanged(nameof(InterpolationInterval));
            }
        }
        private InterpolationMethod interpolationType;
        /// <summary>
        /// Gets or sets the type of the interpolation.
        /// </summary>
        /// <value>
        /// The type of the interpolation.
        /// </value>
        [DataMember, Required]
        public InterpolationMethod InterpolationType
        {
            get => interpolationType;

            set
            {
                if (interpolationType == value) return;

                this.interpolationType = value;
                this.OnPropertyChanged(nameof(InterpolationType));
            }
        }
        /// <summary>
        /// A short, so values are bounded to the range -32768 to 32767.
        /// </summary>
        private short ignoreNextNotification;
        /// <summary>
        /// Gets or sets the skip x notifications after one is sent.
        /// </summary>
        /// <value>
        /// The skip x notifications.
        /// </value>
        [DataMember, Required]
        public short IgnoreNextNotification
        {
            get => ignoreNextNotification;

            set
            {
                if (ignoreNextNotification == value) return;

                this.ignoreNextNotification = value;
                this.OnPropertyChanged(nameof(IgnoreNextNotification));
            }
        }
        /// <summary>
        /// Also a short; no check ties it to IgnoreNextNotification.
        /// </summary>
        private short forceNextNotification;
        /// <summary>
        /// Gets or sets send the x+1 notification after skipping.
        /// </summary>
        /// <value>
        /// The send x notification after skip.
        /// </value>
        [DataMember, Required]
        public short ForceNextNotification
        {
            get => forceNextNotification;

            set
            {
                if (forceNextNotification == value) return;

                this.forceNextNotification = value;
                this.OnPropertyChanged(nameof(ForceNextNotification));
            }
        }
        private double limit;
        /// <summary>
        /// Gets or sets the limit.
        /// </summary>
        /// <value>
        /// The limit.
        /// </value>
        [DataMember, Required]
        public double Limit
        {
            get => limit;

            set
            {
                // Exact double equality; NaN never equals itself, so setting NaN again always
                // raises PropertyChanged.
                if (limit == value) return;

                this.limit = value;
                this.OnPropertyChanged(nameof(Limit));
            }
        }
        /// <summary>
        /// Nullable, so null means no production tag is linked; null to null is treated as
        /// unchanged.
        /// </summary>
        private int? productionTagID;
        /// <summary>
        /// Gets or sets the production tag identifier.
        /// </summary>
        /// <value>
        /// The production tag identifier.
        /// </value>
        [DataMember]
        public int? ProductionTagID
        {
            get => productionTagID;

            set
            {
                if (productionTagID == value) return;

                this.productionTagID = value;
                this.OnPropertyChanged(nameof(ProductionTagID));
            }
        }
        private double productionLimit;
        /// <summary>
        /// Gets or sets the production limit.  When this value is above the limit, KPIs trigger
        /// </summary>
        /// <value>
        /// The production limit.
        /// </value>
        [DataMember, Required]
        public double ProductionLimit
        {
            get => productionLimit;

            set
            {
                // Exact double comparison, as with Limit.
                if (productionLimit == value) return;

                this.productionLimit = value;
                this.OnPropertyChanged(nameof(ProductionLimit));
            }
        }
        private PerformanceKPIType kpiType;
        /// <summary>
        /// Gets or sets the type of the kpi.
        /// </summary>
        /// <value>
        /// The type of the kpi.
        /// </value>
        [DataMember, Required]
        public PerformanceKPIType KPIType
        {
            get => kpiType;

            set
            {
                if (kpiType == value) return;

                this.kpiType = value;
                this.OnPropertyChanged(nameof(KPIType));
            }
        }
        /// <summary>
        /// No check enforces that LowLimit is below Limit.
        /// </summary>
        private double lowLimit;
        /// <summary>
        /// Gets or sets the low limit.
        /// </summary>
        /// <value>
        /// The low limit.
        /// </value>
        [DataMember, Required]
        public double LowLimit
        {
            get => lowLimit;

            set
            {
                if (lowLimit == value) return;

                this.lowLimit = value;
                this.OnPropertyChanged(nameof(LowLimit));
            }
        }
        private bool sendPerformanceKPIEventsToLogbook;
        /// <summary>
        /// Gets or sets a value indicating whether [send performance k pi events to logbook].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [send performance k pi events to logbook]; otherwise, <c>false</c>.
        /// </value>
        [DataMember, Required]
        public bool SendPerformanceKPIEventsToLogbook
        {
            get => sendPerformanceKPIEventsToLogbook;

            set
            {
                if (sendPerformanceKPIEventsToLogbook == value) return;

                this.sendPerformanceKPIEventsToLogbook = value;
                this.OnPropertyChanged(nameof(SendPerformanceKPIEventsToLogbook));
            }
        }
        private bool sendPerformanceKPIEventsToEmail;
        /// <summary>
        /// Gets or sets a value indicating whether [send performance k pi events to email].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [send performance k pi events to email]; otherwise, <c>false</c>.
        /// </value>
        [DataMember, Required]
        public bool SendPerformanceKPIEventsToEmail
        {
            get => sendPerformanceKPIEventsToEmail;

            set
            {
                if (sendPerformanceKPIEventsToEmail == value) return;

                this.sendPerformanceKPIEventsToEmail = value;
                this.OnPropertyChanged(nameof(SendPerformanceKPIEventsToEmail));
            }
        }

        private bool isQuavenoGapEnabled;
        /// <summary>
        /// Gets or sets a value indicating whether the gap feature is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the gap feature is enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember, Required]
        public bool IsQuavenoGapEnabled
        {
            get => isQuavenoGapEnabled;

            set
            {
                if (isQuavenoGapEnabled == value) return;

                this.isQuavenoGapEnabled = value;
                this.OnPropertyChanged(nameof(IsQuavenoGapEnabled));
            }
        }
        #endregion

    }
}
