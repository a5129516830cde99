/*
 * Stores when the last execution happened and its interval, serialized in that order, with setters
 * that notify only on an actual change.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class RealtimeBRCsvToDatabaseDriverStatistics : ConnectorDriverStatistics
    {
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime
        {
            get => lastExecutionTime;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so reassigning the same ticks
                // as Utc leaves the stored Kind unchanged.
                if (DateTime.Equals(lastExecutionTime, value)) return;
                lastExecutionTime = value;
                RaisePropertyChanged(nameof(LastExecutionTime));
            }
        }

        private DateTime lastExecutionTime;

        [DataMember(Order = 2)]
        public TimeSpan LastExecutionInterval
        {
            get => lastExecutionInterval;
            set
            {
                if (TimeSpan.Equals(lastExecutionInterval, value)) return;
                lastExecutionInterval = value;
                RaisePropertyChanged(nameof(LastExecutionInterval));
            }
        }

        private TimeSpan lastExecutionInterval;
    }
}
