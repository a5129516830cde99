/*
 * Holds a work center's ID, name, description and creator and updater audit data as a data
 * contract, whose serialized members are the properties marked DataMember. Every setter follows
 * one pattern: compare the new value with the current one, return if they are equal, otherwise
 * store it in the backing field and call the inherited OnPropertyChanged with the property's name.
 * Name and Description carry data-annotation limits, but the setters themselves accept any value.
 */
#region

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

#endregion

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    /// <summary>
    /// Stored work center with audit fields. It implements INotifyPropertyChanged again; the
    /// PropertyChanged event is the one inherited from the base, which the setters raise.
    /// </summary>
    [DataContract]
    public class WorkCenter : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, INotifyPropertyChanged {
        /// <summary>
        /// These backing fields are not data members, so serialization goes through the properties
        /// below.
        /// </summary>
        private int _id;
        private string _name;
        private string _description;
        private int? _createdBy;
        private string _createdByName;
        private DateTime _createdTimestamp;
        private int? _updatedBy;
        private string _updatedByName;
        private DateTime? _updatedTimestamp;

        [DataMember]
        public int ID {
            get => _id;
            set {
                // Returning on an equal value means listeners never hear about a change that did
                // not happen; ID stays 0 until it is assigned.
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Plain Required rejects null, empty and whitespace-only names by default. The name is
        /// capped at 50 characters.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "WorkCenter")]
        public string Name {
            get => _name;
            set {
                // The comparison is ordinal, so a case-only edit such as "Pump" to "pump" counts
                // as a change and raises the event.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Description has no Required attribute, unlike Name, so null or empty passes validation,
        /// while a value longer than 50 characters fails MaxLength.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "Description")]
        public string Description {
            get => _description;
            set {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// Creator and updater IDs are nullable. CreatedTimestamp is not, so an unset creation time
        /// holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public int? CreatedBy {
            get => _createdBy;
            set {
                // Nullable.Equals treats two nulls as equal and null against a number as
                // different, so clearing a set creator raises the event once.
                if (Nullable.Equals(CreatedBy, value)) return;

                _createdBy = value;
                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        public string CreatedByName {
            get => _createdByName;
            set {
                if (string.Equals(_createdByName, value, StringComparison.Ordinal)) return;

                _createdByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp {
            get => _createdTimestamp;
            set {
                // DateTime.Equals compares ticks only, so a value that differs from the stored one
                // in Kind alone counts as unchanged and is not stored.
                if (DateTime.Equals(_createdTimestamp, value)) return;

                _createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [DataMember]
        public int? UpdatedBy {
            get => _updatedBy;
            set {
                if (Nullable.Equals(UpdatedBy, value)) return;

                _updatedBy = value;
                OnPropertyChanged(nameof(UpdatedBy));
            }
        }

        [DataMember]
        public string UpdatedByName {
            get => _updatedByName;
            set {
                if (string.Equals(_updatedByName, value, StringComparison.Ordinal)) return;

                _updatedByName = value;
                OnPropertyChanged(nameof(UpdatedByName));
            }
        }

        /// <summary>
        /// Null means the work center has never been updated.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedTimestamp {
            get => _updatedTimestamp;
            set {
                // The comparison reads through the property rather than the field, which gives the
                // same result because the getter returns the field unchanged.
                if (Nullable.Equals(UpdatedTimestamp, value)) return;

                _updatedTimestamp = value;
                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }
    }
}
