/*
 * Describes one process in summary form, with header, status, last-processed and creation details
 * but no steps or connections, and implements IProcessInfo and IDescribedItem. Properties keep the
 * guarded setter used by the other process DTOs, calling OnPropertyChanged only when the stored
 * value actually changes. Display attributes steer generated UI: ID and IsOnlineTrackingEnabled
 * are hidden with AutoGenerateField = false, and the other annotated properties take localized
 * captions from GalraTec.Strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Configuration;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.ProductTracker
{
    [DataContract]
    public class ProcessInfoDTO : DataValidatingModel, IProcessInfo, IDescribedItem
    {
        /// <summary>
        /// AutoGenerateField = false keeps the key out of generated fields while it still
        /// serializes as a [DataMember].
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get => iD;
            set
            {
                if (iD == value) return;
                iD = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal, case-sensitive check, so only a byte-for-byte different name raises a
                // notification.
                if (string.Equals(name, value, System.StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, System.StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// With ResourceType set, Name is a resource key rather than caption text: the label comes
        /// from the static property OnlineTracking on GalraTec.Strings, and DisplayAttribute throws
        /// when that property cannot be found.
        /// </summary>
        [DataMember]
        [Display(Name = "OnlineTracking", ResourceType = typeof(GalraTec.Strings))]
        public bool HasOnlineTracking
        {
            get => hasOnlineTracking;
            set
            {
                if (hasOnlineTracking == value) return;
                hasOnlineTracking = value;
                OnPropertyChanged(nameof(HasOnlineTracking));
            }
        }

        /// <summary>
        /// Hidden from generated UI, so only HasOnlineTracking gets a visible column here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public bool IsOnlineTrackingEnabled
        {
            get => isOnlineTrackingEnabled;
            set
            {
                if (isOnlineTrackingEnabled == value) return;
                isOnlineTrackingEnabled = value;
                OnPropertyChanged(nameof(IsOnlineTrackingEnabled));
            }
        }

        [DataMember]
        [Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
        public TrackingStatus TrackingStatus
        {
            get => trackingStatus;
            set
            {
                if (trackingStatus == value) return;
                trackingStatus = value;
                OnPropertyChanged(nameof(TrackingStatus));
            }
        }

        /// <summary>
        /// Captioned from the LastProcessed resource; DateTime.Equals ignores Kind, so a same-ticks
        /// UTC value does not notify.
        /// </summary>
        [DataMember]
        [Display(Name = "LastProcessed", ResourceType = typeof(GalraTec.Strings))]
        public DateTime LastProcessedOn
        {
            get => lastProcessedOn;
            set
            {
                if (DateTime.Equals(lastProcessedOn, value)) return;
                lastProcessedOn = value;
                OnPropertyChanged(nameof(LastProcessedOn));
            }
        }

        [DataMember]
        [Display(Name = "Author", ResourceType = typeof(GalraTec.Strings))]
        public string CreatedBy
        {
            get => createdBy;
            set
            {
                // The author is compared ordinally; null and "" are treated as different, so
                // switching between them notifies.
                if (string.Equals(createdBy, value, System.StringComparison.Ordinal)) return;
                createdBy = value;
                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        [Display(Name = "Created", ResourceType = typeof(GalraTec.Strings))]
        public DateTime CreatedOn
        {
            get => createdOn;
            set
            {
                // Creation time uses the same tick-only comparison as LastProcessedOn.
                if (DateTime.Equals(createdOn, value)) return;
                createdOn = value;
                OnPropertyChanged(nameof(CreatedOn));
            }
        }

        private int iD;
        private string name;
        private string description;
        private bool hasOnlineTracking;
        private bool isOnlineTrackingEnabled;
        private TrackingStatus trackingStatus;
        private DateTime lastProcessedOn;
        private string createdBy;
        private DateTime createdOn;
    }
}
