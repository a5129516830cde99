/*
 * Carries a process's header fields and a change set between client and service: the steps,
 * connections and permissions to save, plus the step IDs and connections to delete. Every property
 * is a [DataMember] over a private field, and every setter follows one pattern: compare with the
 * stored value, return early when equal, otherwise store it and call OnPropertyChanged from
 * DataValidatingModel with the property's nameof. The collection fields start as empty lists, so
 * an instance built with new can be filled without null checks; a list passed to a setter is
 * stored as that same reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Enums;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.ProductTracker
{
    /// <summary>
    /// Only members marked [DataMember] take part in data-contract serialization; the private
    /// backing fields carry no mark and travel through their properties.
    /// </summary>
    [DataContract]
    public class ProcessEditDTO : DataValidatingModel, IDescribedItem
    {
        [DataMember]
        public int ID
        {
            get => iD;
            set
            {
                // The early return limits notifications to real changes: setting ID to 5 twice in
                // a row calls OnPropertyChanged only once.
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
                // Ordinal comparison is case-sensitive and culture-free, so changing "pump" to
                // "Pump" counts as a change; null to null is equal and returns early, while null
                // to "" notifies.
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

        [DataMember]
        public bool IsLocked
        {
            get => isLocked;
            set
            {
                if (isLocked == value) return;
                isLocked = value;
                OnPropertyChanged(nameof(IsLocked));
            }
        }

        [DataMember]
        public bool IsPublic
        {
            get => isPublic;
            set
            {
                if (isPublic == value) return;
                isPublic = value;
                OnPropertyChanged(nameof(IsPublic));
            }
        }

        [DataMember]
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

        [DataMember]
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

        /// <summary>
        /// Resolution has no initializer here, so a new instance holds 0 until it is set, unlike
        /// the 3600 start value in FormulaExpressionEvaluationDTO.
        /// </summary>
        [DataMember]
        public int Resolution
        {
            get => resolution;
            set
            {
                if (resolution == value) return;
                resolution = value;
                OnPropertyChanged(nameof(Resolution));
            }
        }


        /// <summary>
        /// ProcessGetDTO exposes the same enum type under the name ProcessStatus and calls the
        /// matching timestamp LastProcessedTimestamp, so values must be paired by meaning, not by
        /// name.
        /// </summary>
        [DataMember]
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

        [DataMember]
        public DateTime StartTimestamp
        {
            get => startTimestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so replacing a local time with
                // a UTC value of the same ticks counts as unchanged and raises no notification.
                if (DateTime.Equals(startTimestamp, value)) return;
                startTimestamp = value;
                OnPropertyChanged(nameof(StartTimestamp));
            }
        }

        [DataMember]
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




        /// <summary>
        /// Steps to save use ProcessStepUpdateDTO, whereas ProcessGetDTO returns ProcessStepGetDTO;
        /// constant and storage steps share one DTO type across reads and edits.
        /// </summary>
        [DataMember]
        public IList<ProcessStepUpdateDTO> ProcessStepsToSave
        {
            get => processStepsToSave;
            set
            {
                // The two-argument Equals compares the stored list with the new one; for List<T>,
                // which does not override Equals, a different instance holding the same items
                // counts as a change and notifies, while assigning the same instance again does
                // not.
                if (Equals(ProcessStepsToSave, value)) return;
                processStepsToSave = value;
                OnPropertyChanged(nameof(ProcessStepsToSave));
            }
        }

        [DataMember]
        public IList<ConstantStepDTO> ConstantStepsToSave
        {
            get => constantStepsToSave;
            set
            {
                if (Equals(ConstantStepsToSave, value)) return;
                constantStepsToSave = value;
                OnPropertyChanged(nameof(ConstantStepsToSave));
            }
        }

        [DataMember]
        public IList<StorageStepDTO> StorageStepsToSave
        {
            get => storageStepsToSave;
            set
            {
                if (Equals(StorageStepsToSave, value)) return;
                storageStepsToSave = value;
                OnPropertyChanged(nameof(StorageStepsToSave));
            }
        }

        [DataMember]
        public IList<ConnectionDTO> ConnectionsToSave
        {
            get => connectionsToSave;
            set
            {
                if (Equals(ConnectionsToSave, value)) return;
                connectionsToSave = value;
                OnPropertyChanged(nameof(ConnectionsToSave));
            }
        }

        [DataMember]
        public IList<ProcessPermissionDTO> Permissions
        {
            get => permissions;
            set
            {
                if (Equals(Permissions, value)) return;
                permissions = value;
                OnPropertyChanged(nameof(Permissions));
            }
        }

        /// <summary>
        /// Steps are marked for deletion by ID alone, while connection deletions carry whole
        /// ConnectionDTO objects.
        /// </summary>
        [DataMember]
        public IList<int> StepsToDelete
        {
            get => stepsToDelete;
            set
            {
                if (Equals(StepsToDelete, value)) return;
                stepsToDelete = value;
                OnPropertyChanged(nameof(StepsToDelete));
            }
        }

        [DataMember]
        public IList<ConnectionDTO> ConnectionsToDelete
        {
            get => connectionsToDelete;
            set
            {
                if (Equals(ConnectionsToDelete, value)) return;
                connectionsToDelete = value;
                OnPropertyChanged(nameof(ConnectionsToDelete));
            }
        }

        private int iD;
        private string name;
        private string description;
        private bool isLocked;
        private bool isPublic;
        private bool hasOnlineTracking;
        private bool isOnlineTrackingEnabled;
        private int resolution;
        private TrackingStatus trackingStatus;
        private DateTime startTimestamp;
        private DateTime lastProcessedOn;

        /// <summary>
        /// Adding to or removing from these lists in place never passes through the setters, so no
        /// OnPropertyChanged is raised for such edits.
        /// </summary>
        private IList<ProcessStepUpdateDTO> processStepsToSave = new List<ProcessStepUpdateDTO>();
        private IList<ConstantStepDTO> constantStepsToSave = new List<ConstantStepDTO>();
        private IList<StorageStepDTO> storageStepsToSave = new List<StorageStepDTO>();
        private IList<ConnectionDTO> connectionsToSave = new List<ConnectionDTO>();
        private IList<ProcessPermissionDTO> permissions = new List<ProcessPermissionDTO>();
        private IList<int> stepsToDelete = new List<int>();
        private IList<ConnectionDTO> connectionsToDelete = new List<ConnectionDTO>();
    }
}
