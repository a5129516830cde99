/*
 * Holds a start time and a repeat interval as ordered data-contract members. Each setter skips a
 * value equal to the stored one and otherwise stores it and calls RaisePropertyChanged with the
 * property's name.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class HistorianDatabaseToFileSystemDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
        public DateTime Start
        {
            get => start;
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs just in Kind, such
                // as Utc versus Local, is dropped and the old Kind stays.
                if (DateTime.Equals(start, value)) return;
                start = value;
                RaisePropertyChanged(nameof(Start));
            }
        }

        private DateTime start = DateTime.Today;

        [DataMember(Order = 2)]
        public TimeSpan Interval
        {
            get => interval;
            set
            {
                if (TimeSpan.Equals(interval, value)) return;
                interval = value;
                RaisePropertyChanged(nameof(Interval));
            }
        }

        private TimeSpan interval = TimeSpan.FromDays(1);
    }
}
