/*
 * Holds one execution type as a serializable, change-notifying record with an ID, a required name
 * of at most 50 characters, and the IDs, names and timestamps of its creator and last updater.
 * Each setter returns early when the new value equals the stored one; otherwise it stores the
 * value and calls OnPropertyChanged with the property's name. The audit members are named Updated
 * here rather than Edited as in ExecutionCondition, so their serialized member names differ
 * accordingly.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class ExecutionType : DataValidatingModel, Quaveno.Service.Shared.Common.IEntity
    {
        int _id;
        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private string _Name;
        /// <summary>
        /// Name fails validation when null, empty or whitespace-only, because AllowEmptyStrings is
        /// false. A value of exactly 50 characters passes and one of 51 fails.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (String.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        int? _CreatedBy;
        [DataMember]
        public int? CreatedBy
        {
            get => _CreatedBy;
            set
            {
                // Nullable comparison treats two nulls as equal, so clearing an already-null
                // CreatedBy raises no notification.
                if (Nullable<int>.Equals(CreatedBy, value)) return;
                _CreatedBy = value;
                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        string _CreatedByName;
        [DataMember]
        public string CreatedByName
        {
            get => _CreatedByName;
            set
            {
                if (String.Equals(_CreatedByName, value, StringComparison.Ordinal)) return;
                _CreatedByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        DateTime _CreatedTimestamp;
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => _CreatedTimestamp;
            set
            {
                // The comparison uses ticks only. A Utc and a Local DateTime with the same ticks
                // count as equal, so the stored Kind is not replaced.
                if (DateTime.Equals(_CreatedTimestamp, value)) return;
                _CreatedTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        int? _UpdatedBy;
        [DataMember]
        public int? UpdatedBy
        {
            get => _UpdatedBy;
            set
            {
                if (Nullable<int>.Equals(UpdatedBy, value)) return;
                _UpdatedBy = value;
                OnPropertyChanged(nameof(UpdatedBy));
            }
        }

        string _UpdatedByName;
        [DataMember]
        public string UpdatedByName
        {
            get => _UpdatedByName;
            set
            {
                if (String.Equals(_UpdatedByName, value, StringComparison.Ordinal)) return;
                _UpdatedByName = value;
                OnPropertyChanged(nameof(UpdatedByName));
            }
        }

        DateTime? _UpdatedTimestamp;
        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => _UpdatedTimestamp;
            set
            {
                // A null and a value are unequal, so setting a first UpdatedTimestamp notifies.
                // Setting null twice in a row notifies only once.
                if (Nullable<DateTime>.Equals(UpdatedTimestamp, value)) return;
                _UpdatedTimestamp = value;
                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }
    }
}
