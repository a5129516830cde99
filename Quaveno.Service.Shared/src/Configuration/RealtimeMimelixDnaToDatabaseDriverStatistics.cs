/*
 * Tracks a last execution time and interval as serialized members; assigning an equal value does
 * nothing, otherwise RaisePropertyChanged receives the property name.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class RealtimeMimelixDnaToDatabaseDriverStatistics : ConnectorDriverStatistics
    {
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime
        {
            get => lastExecutionTime;
            set
            {
                if (DateTime.Equals(lastExecutionTime, value)) return;
                lastExecutionTime = value;
                RaisePropertyChanged(nameof(LastExecutionTime));
            }
        }

        /// <summary>
        /// Uninitialized, so it reads DateTime.MinValue and lastExecutionInterval reads
        /// TimeSpan.Zero until first set.
        /// </summary>
        private DateTime lastExecutionTime;

        [DataMember(Order = 2)]
        public TimeSpan LastExecutionInterval
        {
            get => lastExecutionInterval;
            set
            {
                // TimeSpan.Equals compares ticks, so 60 seconds and 1 minute count as equal and
                // raise nothing.
                if (TimeSpan.Equals(lastExecutionInterval, value)) return;
                lastExecutionInterval = value;
                RaisePropertyChanged(nameof(LastExecutionInterval));
            }
        }

        private TimeSpan lastExecutionInterval;
    }
}
