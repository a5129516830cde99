/*
 * Serializable connector models that record synchronisation runs (SyncHistory) and per-item sync
 * state (SyncStatistic), plus a small tag status transfer object. Both model classes follow one
 * pattern: each property has a private backing field, and its setter returns early when the new
 * value equals the stored one, otherwise stores it and calls the base OnPropertyChanged with the
 * property's name. As a result, observers see a notification only on a real change, and assigning
 * the same value again costs nothing. DataMember on the properties, not on the fields, makes the
 * property names the serialized names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Connector
{
    /// <summary>
    /// One synchronisation run for a data source and subscription: its time window, item and
    /// package counts, a status byte and a free-text summary. Every setter is equality-guarded, so
    /// loading identical values back in raises no change events.
    /// </summary>
    [DataContract]
    public class SyncHistory : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int historyId;
        [DataMember]
        [Display(Name = "ID", ResourceType = typeof(GalraTec.Strings))]
        public int ID
        {
            get { return historyId; }

            set
            {
                // The guard keeps OnPropertyChanged from firing on no-op assignments; without it,
                // bound views and validators would react to every write, even unchanged ones.
                if (historyId == value)
                    return;

                historyId = value;
                // The string passed here must match the property name; renaming the property
                // without updating it would send notifications under a stale name.
                OnPropertyChanged("ID");
            }
        }

        private string historyName;
        [DataMember]
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get { return historyName; }

            set
            {
                // Ordinal comparison is case-sensitive, so "Run" replaced by "run" counts as a
                // change and notifies; two nulls compare equal and are skipped.
                if (string.Equals(historyName, value, StringComparison.Ordinal))
                    return;

                historyName = value;
                OnPropertyChanged("Name");
            }
        }

        private int historyIdDataSource;
        [DataMember]
        [Display(Name = "Source", ResourceType = typeof(GalraTec.Strings))]
        public int DataSourceId
        {
            get { return historyIdDataSource; }

            set
            {
                if (historyIdDataSource == value)
                    return;

                historyIdDataSource = value;
                OnPropertyChanged("DataSourceId");
            }
        }

        private int historyIdSubscription;
        [DataMember]
        [Display(Name = "Subscription", ResourceType = typeof(GalraTec.Strings))]
        public int IdSubscription
        {
            get { return historyIdSubscription; }

            set
            {
                if (historyIdSubscription == value)
                    return;

                historyIdSubscription = value;
                OnPropertyChanged("IdSubscription");
            }
        }

        private DateTime historyStartedOn;
        [DataMember]
        [Display(Name = "StartTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime StartedOn
        {
            get { return historyStartedOn; }

            set
            {
                // The static DateTime.Equals compares ticks only and ignores Kind, so replacing a
                // Local value with a Utc value of the same ticks neither stores it nor notifies.
                if (DateTime.Equals(historyStartedOn, value))
                    return;

                historyStartedOn = value;
                OnPropertyChanged("StartedOn");
            }
        }

        private DateTime historyEndedOn;
        [DataMember]
        [Display(Name = "FinishTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EndedOn
        {
            get { return historyEndedOn; }

            set
            {
                if (DateTime.Equals(historyEndedOn, value))
                    return;

                historyEndedOn = value;
                OnPropertyChanged("EndedOn");
            }
        }

        /// <summary>
        /// ExpectedItemCount and RealItemsCount are set independently; nothing in this class
        /// derives one from the other or checks that they agree.
        /// </summary>
        private int historyExpectedItemCount;
        [DataMember]
        [Display(Name = "ExpectedCount", ResourceType = typeof(GalraTec.Strings))]
        public int ExpectedItemCount
        {
            get { return historyExpectedItemCount; }

            set
            {
                if (historyExpectedItemCount == value)
                    return;

                historyExpectedItemCount = value;
                OnPropertyChanged("ExpectedItemCount");
            }
        }

        private int historyRealItemsCount;
        [DataMember]
        [Display(Name = "RealCount", ResourceType = typeof(GalraTec.Strings))]
        public int RealItemsCount
        {
            get { return historyRealItemsCount; }

            set
            {
                if (historyRealItemsCount == value)
                    return;

                historyRealItemsCount = value;
                OnPropertyChanged("RealItemsCount");
            }
        }

        private int historyPackagesReceived;
        [DataMember]
        [Display(Name = "PackagesReceived", ResourceType = typeof(GalraTec.Strings))]
        public int PackagesReceived
        {
            get { return historyPackagesReceived; }

            set
            {
                if (historyPackagesReceived == value)
                    return;

                historyPackagesReceived = value;
                OnPropertyChanged("PackagesReceived");
            }
        }

        /// <summary>
        /// Status is a raw byte with no range check here; any value from 0 to 255 is accepted.
        /// </summary>
        private byte historyStatus;
        [DataMember]
        [Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
        public byte Status
        {
            get { return historyStatus; }

            set
            {
                if (historyStatus == value)
                    return;

                historyStatus = value;
                OnPropertyChanged("Status");
            }
        }

        private string historySummary;
        [DataMember]
        [Display(Name = "Summary", ResourceType = typeof(GalraTec.Strings))]
        public string Summary
        {
            get { return historySummary; }

            set
            {
                // Same ordinal rule as Name: a null summary replaced by an empty string is a
                // change, because null and "" are not equal.
                if (string.Equals(historySummary, value, StringComparison.Ordinal))
                    return;

                historySummary = value;
                OnPropertyChanged("Summary");
            }
        }
    }

    /// <summary>
    /// Sync bookkeeping for one item of a data source: the sync type, the span of value timestamps
    /// seen, historical thresholds, and figures from the last run. Nullable members stay null until
    /// a run supplies them.
    /// </summary>
    [DataContract]
    public class SyncStatistic : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int statisticId;
        [DataMember]
        [Display(Name = "ID", ResourceType = typeof(GalraTec.Strings))]
        public int ID
        {
            get { return statisticId; }

            set
            {
                if (statisticId == value)
                    return;

                statisticId = value;
                OnPropertyChanged("ID");
            }
        }

        private int idSource;
        [DataMember]
        [Display(Name = "Source", ResourceType = typeof(GalraTec.Strings))]
        public int DataSourceId
        {
            get { return idSource; }

            set
            {
                if (idSource == value)
                    return;

                idSource = value;
                OnPropertyChanged("DataSourceId");
            }
        }

        /// <summary>
        /// The backing field name differs from the property, but serialization and notifications
        /// both use ItemId, because the DataMember attribute sits on the property.
        /// </summary>
        private Guid historyTagId;
        [DataMember]
        [Display(Name = "Item", ResourceType = typeof(GalraTec.Strings))]
        public Guid ItemId
        {
            get { return historyTagId; }

            set
            {
                if (historyTagId == value)
                    return;

                historyTagId = value;
                OnPropertyChanged("ItemId");
            }
        }

        private string historyTagName;
        [DataMember]
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get { return historyTagName; }

            set
            {
                if (string.Equals(historyTagName, value, StringComparison.Ordinal))
                    return;

                historyTagName = value;
                OnPropertyChanged("Name");
            }
        }

        private SyncType syncType;
        [DataMember]
        [Display(Name = "Type", ResourceType = typeof(GalraTec.Strings))]
        public SyncType SyncType
        {
            get { return syncType; }

            set
            {
                // The field shares its name with the SyncType enum, so this compares enum values;
                // unqualified SyncType inside the class means the field.
                if (syncType == value)
                    return;

                syncType = value;
                OnPropertyChanged("SyncType");
            }
        }

        private DateTime? minValueTimestamp;
        [DataMember]
        [Display(Name = "MinValueTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? MinValueTimestamp
        {
            get { return minValueTimestamp; }

            set
            {
                // Nullable.Equals treats two nulls as equal and null versus a value as different.
                // For example, null to 2024-01-01 notifies once, and setting null again later
                // notifies again. The getter returns the field, so comparing through it matches
                // comparing the field directly.
                if (Nullable.Equals(MinValueTimestamp, value))
                    return;

                minValueTimestamp = value;
                OnPropertyChanged("MinValueTimestamp");
            }
        }

        private DateTime? maxValueTimestamp;
        [DataMember]
        [Display(Name = "MaxValueTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? MaxValueTimestamp
        {
            get { return maxValueTimestamp; }

            set
            {
                if (Nullable.Equals(MaxValueTimestamp, value))
                    return;

                maxValueTimestamp = value;
                OnPropertyChanged("MaxValueTimestamp");
            }
        }

        /// <summary>
        /// The min and max thresholds, like the min and max timestamps, are stored separately; no
        /// setter checks that min is not after max.
        /// </summary>
        private DateTime? minHistoricalThreshold;
        [DataMember]
        [Display(Name = "MinHistoricalThreshold", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? MinHistoricalThreshold
        {
            get { return minHistoricalThreshold; }

            set
            {
                if (Nullable.Equals(MinHistoricalThreshold, value))
                    return;

                minHistoricalThreshold = value;
                OnPropertyChanged("MinHistoricalThreshold");
            }
        }

        private DateTime? maxHistoricalThreshold;
        [DataMember]
        [Display(Name = "MaxHistoricalThreshold", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? MaxHistoricalThreshold
        {
            get { return maxHistoricalThreshold; }

            set
            {
                if (Nullable.Equals(MaxHistoricalThreshold, value))
                    return;

                maxHistoricalThreshold = value;
                OnPropertyChanged("MaxHistoricalThreshold");
            }
        }

        private byte? lastStatus;
        [DataMember]
        [Display(Name = "LastStatus", ResourceType = typeof(GalraTec.Strings))]
        public byte? LastStatus
        {
            get { return lastStatus; }

            set
            {
                if (Nullable.Equals(LastStatus, value))
                    return;

                lastStatus = value;
                OnPropertyChanged("LastStatus");
            }
        }

        private float? lastDuration;
        [DataMember]
        [Display(Name = "LastDuration", ResourceType = typeof(GalraTec.Strings))]
        public float? LastDuration
        {
            get { return lastDuration; }

            set
            {
                // Nullable.Equals uses float.Equals, under which NaN equals NaN, so setting NaN
                // twice notifies only once.
                if (Nullable.Equals(LastDuration, value))
                    return;

                lastDuration = value;
                OnPropertyChanged("LastDuration");
            }
        }

        private int? lastValueCount;
        [DataMember]
        [Display(Name = "LastValue", ResourceType = typeof(GalraTec.Strings))]
        public int? LastValueCount
        {
            get { return lastValueCount; }

            set
            {
                if (Nullable.Equals(LastValueCount, value))
                    return;

                lastValueCount = value;
                OnPropertyChanged("LastValueCount");
            }
        }

        /// <summary>
        /// Unlike the other timestamps in this class, this one is not nullable; until it is set, it
        /// holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime lastUpdatedOn;
        [DataMember]
        [Display(Name = "LastUpdate", ResourceType = typeof(GalraTec.Strings))]
        public DateTime LastUpdatedOn
        {
            get { return lastUpdatedOn; }

            set
            {
                if (DateTime.Equals(lastUpdatedOn, value))
                    return;

                lastUpdatedOn = value;
                OnPropertyChanged("LastUpdatedOn");
            }
        }
    }

    /// <summary>
    /// Plain transfer object with auto-properties: no equality guards and no change notifications,
    /// unlike the two models above.
    /// </summary>
    public class TagStatusDTO
    {
        [DataMember]
        public int IdTag { get; set; }

        [DataMember]
        public byte Status { get; set; }

        /// <summary>
        /// The property is named Timespan but holds a DateTime point in time, not a duration.
        /// </summary>
        [DataMember]
        public DateTime Timespan { set; get; }
    }
}
