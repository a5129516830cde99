/*
 * Holds one hierarchical structure record: an ID, a name, a description, and the IDs, names and
 * timestamps of its creator and last updater. Each value sits behind a setter that stores it and
 * calls OnPropertyChanged only when it actually changes. Name is annotated as required and at most
 * 50 characters, and Description as at most 50. Both limits apply only where data-annotation
 * validation is run.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    public class HierarchicalStructure : DataValidatingModel, Quaveno.Service.Shared.Common.IDescribedItem
    {
        int _id;
        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                // The early return on an equal ID means assigning the same ID again raises no
                // notification.
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private string _Name;
        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names;
        /// MaxLength(50) rejects names of 51 characters or more.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Ordinal comparison is case-sensitive, so a change only in letter case still
                // notifies.
                if (String.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _Description;
        /// <summary>
        /// Description may stay null or empty; only a length above 50 fails validation.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (String.Equals(_Description, value, StringComparison.Ordinal)) return;
                _Description = value;
                OnPropertyChanged("Description");
            }
        }

        int? _CreatedBy;
        [DataMember]
        public int? CreatedBy
        {
            get => _CreatedBy;
            set
            {
                // Both nulls compare equal, and 3 against 3 compares equal, so neither case raises
                // a notification.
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
                // Ticks-only equality ignores DateTime.Kind, so a value that differs from the
                // stored one only in Kind is dropped.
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
                // Same case-sensitive ordinal check as Name; a null replaced by an empty string
                // counts as a change.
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
                // Reads through the getter before comparing, which gives the same result as
                // comparing _UpdatedTimestamp.
                if (Nullable<DateTime>.Equals(UpdatedTimestamp, value)) return;
                _UpdatedTimestamp = value;
                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }
    }
}
