/*
 * Holds a start time, a repeat interval and a culture name as ordered data-contract members. Each
 * setter returns early on an equal value and otherwise stores it and calls RaisePropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;


namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class RealtimeBRCsvToDatabaseDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
        public DateTime Start
        {
            get => start;
            set
            {
                if (DateTime.Equals(start, value)) return;
                start = value;
                RaisePropertyChanged(nameof(Start));
            }
        }

        /// <summary>
        /// These defaults apply to instances built by a constructor; DataContractSerializer skips
        /// field initializers, so a payload lacking Start leaves it at DateTime.MinValue.
        /// </summary>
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

        [DataMember(Order = 3)]
        public String CultureInfo
        {
            get => cultureInfo;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "en-US" to "en-us" counts as a
                // change and is stored.
                if (String.Equals(cultureInfo, value, StringComparison.Ordinal)) return;
                cultureInfo = value;
                RaisePropertyChanged(nameof(CultureInfo));
            }
        }

        private String cultureInfo = "en-US";
    }
}
