/*
 * Configures a periodic copy into a target directory through four ordered data-contract members:
 * interval, directory path, package type and a RemoveLocal flag. Each setter compares against the
 * stored value first, so only real changes are stored and passed to RaisePropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Connector;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TransferLocalFileSyncDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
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

        /// <summary>
        /// Lacks an initializer, unlike the one-day Interval defaults in the Historian and
        /// RealtimeBRCsv settings, so Interval reads TimeSpan.Zero until assigned.
        /// </summary>
        private TimeSpan interval;

        [DataMember(Order = 2)]
        public String TargetDirectory
        {
            get => targetDirectory;
            set
            {
                // Case-sensitive ordinal check: "C:\Data" and "c:\data" count as different values
                // and raise a change.
                if (String.Equals(targetDirectory, value, StringComparison.Ordinal)) return;
                targetDirectory = value;
                RaisePropertyChanged(nameof(TargetDirectory));
            }
        }

        private String targetDirectory;

        [DataMember(Order = 3)]
        public DataPackageType DataPackageType
        {
            get => dataPackageType;
            set
            {
                if (dataPackageType == value) return;
                dataPackageType = value;
                RaisePropertyChanged(nameof(DataPackageType));
            }
        }

        private DataPackageType dataPackageType;

        [DataMember(Order = 4)]
        public Boolean RemoveLocal
        {
            get => removeLocal;
            set
            {
                if (removeLocal == value) return;
                removeLocal = value;
                RaisePropertyChanged(nameof(RemoveLocal));
            }
        }

        private Boolean removeLocal;
    }
}
