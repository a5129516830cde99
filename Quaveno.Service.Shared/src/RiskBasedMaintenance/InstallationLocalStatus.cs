/*
 * Holds one named local status for installations, with a flag for whether it counts toward risk
 * and with who created and last updated it and when. Each property setter returns early when the
 * new value equals the stored one. Otherwise it stores the value and raises a change notification
 * under the property's own name, so bound views refresh only on real changes. Every property is a
 * data contract member, so the whole record travels with serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class InstallationLocalStatus : DataValidatingModel, IEntity<int>, IItem, IName
    {
        private int _id;
        private string _name;
        private bool _useToRisk;
        private int? _createdBy;
        private string _createdByName;
        /// <summary>
        /// This stays DateTime.MinValue until it is assigned, unlike the update time, which is
        /// nullable and stays null until set.
        /// </summary>
        private DateTime _createdTimestamp;
        private int? _updatedBy;
        private string _updatedByName;
        private DateTime? _updatedTimestamp;
        /// <summary>
        /// Customer InstallationLocal ID
        /// </summary>
        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                // Assigning the ID it already has raises no notification, and it stays 0 until a
                // caller assigns one.
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Name must be non-null, not empty and not whitespace-only, since AllowEmptyStrings is
        /// false, and at most 50 characters long. These rules are checked only by a validator that
        /// reads the annotations; the setter itself stores any value.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => _name;
            set
            {
                // The comparison is ordinal, so a case-only edit such as "open" to "Open" counts
                // as a change and raises the notification, while two nulls compare equal.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public bool UseToRisk
        {
            get => _useToRisk;
            set
            {
                if (_useToRisk == value) return;
                _useToRisk = value;
                OnPropertyChanged(nameof(UseToRisk));
            }
        }

        [DataMember]
        public int? CreatedBy
        {
            get => _createdBy;
            set
            {
                // Equals on the boxed nullable values treats null and null as equal, so assigning
                // null to an unset creator is ignored.
                if (Equals(CreatedBy, value)) return;
                _createdBy = value;
                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        public string CreatedByName
        {
            get => _createdByName;
            set
            {
                if (string.Equals(_createdByName, value, StringComparison.Ordinal)) return;
                _createdByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => _createdTimestamp;
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind returns here and the stored Kind stays as it was.
                if (_createdTimestamp.Equals(value)) return;
                _createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [DataMember]
        public int? UpdatedBy
        {
            get => _updatedBy;
            set
            {
                if (Equals(UpdatedBy, value)) return;
                _updatedBy = value;
                OnPropertyChanged(nameof(UpdatedBy));
            }
        }

        [DataMember]
        public string UpdatedByName
        {
            get => _updatedByName;
            set
            {
                if (string.Equals(_updatedByName, value, StringComparison.Ordinal)) return;
                _updatedByName = value;
                OnPropertyChanged(nameof(UpdatedByName));
            }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => _updatedTimestamp;
            set
            {
                if (Equals(UpdatedTimestamp, value)) return;
                _updatedTimestamp = value;
                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }
    }
}
