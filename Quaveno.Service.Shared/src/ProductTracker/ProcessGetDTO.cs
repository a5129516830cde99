/*
 * Carries a process as read back from the service: header fields, status and timestamps, and the
 * full lists of process steps, constant steps, storage steps, connections and permissions. Each
 * property is a [DataMember] over a private field, with the same guarded setter as ProcessEditDTO:
 * return when the value equals the stored one, otherwise store it and call OnPropertyChanged with
 * the property's name. Unlike ProcessEditDTO, the collection fields start as null, so consumers of
 * an instance built with new, or of a message that omits a list, must check for null before
 * iterating.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Common.Enums;

namespace Quaveno.Service.Shared.ProductTracker
{
    /// <summary>
    /// Serialization follows the data-contract rules, so only the [DataMember] properties below
    /// make up the wire shape.
    /// </summary>
    [DataContract]
    public class ProcessGetDTO : DataValidatingModel, IDescribedItem
    {
        [DataMember]
        public int ID
        {
            get => iD;
            set
            {
                // Assigning the current value returns before OnPropertyChanged, so bound listeners
                // see only actual transitions, for example 0 to 12 but not 12 to 12.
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
                // Names compare ordinally: "Mixer" and "mixer" differ and notify, and two nulls
                // are equal.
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
        /// Same TrackingStatus type as ProcessEditDTO.TrackingStatus and
        /// ProcessInfoDTO.TrackingStatus, under a different property name.
        /// </summary>
        [DataMember]
        public TrackingStatus ProcessStatus
        {
            get => processStatus;
            set
            {
                if (processStatus == value) return;
                processStatus = value;
                OnPropertyChanged(nameof(ProcessStatus));
            }
        }

        [DataMember]
        public DateTime StartTimestamp
        {
            get => startTimestamp;
            set
            {
                // Equality here is by ticks alone, so a change that only alters DateTimeKind
                // leaves the field untouched and raises nothing.
                if (DateTime.Equals(startTimestamp, value)) return;
                startTimestamp = value;
                OnPropertyChanged(nameof(StartTimestamp));
            }
        }

        [DataMember]
        public DateTime LastProcessedTimestamp
        {
            get => lastProcessedTimestamp;
            set
            {
                // Named LastProcessedTimestamp here, while ProcessEditDTO and ProcessInfoDTO call
                // the same value LastProcessedOn.
                if (DateTime.Equals(lastProcessedTimestamp, value)) return;
                lastProcessedTimestamp = value;
                OnPropertyChanged(nameof(LastProcessedTimestamp));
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
        /// Read-side steps use ProcessStepGetDTO; edits send ProcessStepUpdateDTO instead, so the
        /// two shapes do not cross over directly.
        /// </summary>
        [DataMember]
        public IList<ProcessStepGetDTO> ProcessSteps
        {
            get => processSteps;
            set
            {
                // Equals on the list references: replacing the list with a new instance notifies
                // even if the contents match, and setting null while already null does not.
                if (Equals(ProcessSteps, value)) return;
                processSteps = value;
                OnPropertyChanged(nameof(ProcessSteps));
            }
        }

        [DataMember]
        public IList<ConstantStepDTO> ConstantSteps
        {
            get => constantSteps;
            set
            {
                if (Equals(ConstantSteps, value)) return;
                constantSteps = value;
                OnPropertyChanged(nameof(ConstantSteps));
            }
        }

        [DataMember]
        public IList<StorageStepDTO> StorageSteps
        {
            get => storageSteps;
            set
            {
                if (Equals(StorageSteps, value)) return;
                storageSteps = value;
                OnPropertyChanged(nameof(StorageSteps));
            }
        }

        [DataMember]
        public IList<ConnectionDTO> Connections
        {
            get => connections;
            set
            {
                if (Equals(Connections, value)) return;
                connections = value;
                OnPropertyChanged(nameof(Connections));
            }
        }

        /// <summary>
        /// Holds the same element type as ProcessEditDTO.Permissions, under the longer name
        /// ProcessPermissions.
        /// </summary>
        [DataMember]
        public IList<ProcessPermissionDTO> ProcessPermissions
        {
            get => processPermissions;
            set
            {
                if (Equals(ProcessPermissions, value)) return;
                processPermissions = value;
                OnPropertyChanged(nameof(ProcessPermissions));
            }
        }

        private int iD;
        private string name;
        private string description;
        private bool isLocked;
        private int resolution;
        private TrackingStatus processStatus;
        private DateTime startTimestamp;
        private DateTime lastProcessedTimestamp;
        private bool isPublic;
        private bool hasOnlineTracking;
        private bool isOnlineTrackingEnabled;
        /// <summary>
        /// These list fields have no initializer and stay null until assigned, unlike their
        /// empty-list counterparts in ProcessEditDTO.
        /// </summary>
        private IList<ProcessStepGetDTO> processSteps;
        private IList<ConstantStepDTO> constantSteps;
        private IList<StorageStepDTO> storageSteps;
        private IList<ConnectionDTO> connections;
        private IList<ProcessPermissionDTO> processPermissions;
    }
}
