/*
 * Configures a periodic sync to a target address through an interval, the target string, a package
 * type and a flag named RemoveLocal, serialized in that order. Every setter returns early when the
 * new value equals the stored one and otherwise stores it and calls RaisePropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Connector;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TransferCloudFileSyncDriverSettings : ConnectorDriverSettings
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
        /// No initializer, so Interval reads TimeSpan.Zero until set.
        /// </summary>
        private TimeSpan interval;

        [DataMember(Order = 2)]
        public String TargetAddress
        {
            get => targetAddress;
            set
            {
                // Ordinal, case-sensitive match; assigning null over null counts as equal and
                // raises nothing.
                if (String.Equals(targetAddress, value, StringComparison.Ordinal)) return;
                targetAddress = value;
                RaisePropertyChanged(nameof(TargetAddress));
            }
        }

        private String targetAddress;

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

        /// <summary>
        /// Starts at the default value of DataPackageType until assigned.
        /// </summary>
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
