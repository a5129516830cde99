/*
 * Records a last execution time and interval as serialized members, calling RaisePropertyChanged
 * only when an assigned value differs from the stored one.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class HistorianDatabaseToFileSystemDriverStatistics : ConnectorDriverStatistics
    {
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime
        {
            get => lastExecutionTime;
            set
            {
                // Equality ignores Kind, so a Utc value with the same ticks as a stored Local
                // value won't replace it.
                if (DateTime.Equals(lastExecutionTime, value)) return;
                lastExecutionTime = value;
                RaisePropertyChanged(nameof(LastExecutionTime));
            }
        }

        /// <summary>
        /// With no initializer this reads DateTime.MinValue until assigned, and
        /// lastExecutionInterval likewise reads TimeSpan.Zero.
        /// </summary>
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
