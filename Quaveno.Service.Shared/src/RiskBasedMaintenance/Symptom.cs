/*
 * Models a stored symptom: its name and description, two flags that choose whether it feeds risk
 * and whether it appears on a check list, and audit data for creation and update. Setters store a
 * value and raise OnPropertyChanged only when it differs from the current one. The implicit
 * conversion to SymptomEdit copies the editable fields into a new object and leaves the audit
 * fields behind, so an edit can work on a detached copy.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

#endregion

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    [DataContract]
    public class Symptom : DataValidatingModel, IItem, IEntity, IEntity<int>, IName {
        private int _id;
        private string _name;
        private string _description;
        private bool _useToRisk;
        private bool _showToCheckList;
        private DateTime _createdTimestamp;
        private DateTime? _updatedTimestamp;
        private int? _createdBy;
        private string _createdByName;
        private int? _updatedBy;
        private string _updatedByName;

        [DataMember]
        public int ID {
            get => _id;
            set {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Name validation combines NonDefaultRequired with a 50-character cap. MaxLength counts
        /// characters, so 51 fails and null passes the cap. The Display label is read from the
        /// Strings resource under the key Name.
        /// </summary>
        [DataMember]
        [NonDefaultRequired]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "Name", AutoGenerateField = true)]
        public string Name {
            get => _name;
            set {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Description is optional: only the 50-character cap applies, and null satisfies it.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "Description", AutoGenerateField = true)]
        public string Description {
            get => _description;
            set {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public bool UseToRisk {
            get => _useToRisk;
            set {
                if (_useToRisk == value) return;

                _useToRisk = value;
                OnPropertyChanged(nameof(UseToRisk));
            }
        }

        [DataMember]
        public bool ShowToCheckList {
            get => _showToCheckList;
            set {
                if (_showToCheckList == value) return;

                _showToCheckList = value;
                OnPropertyChanged(nameof(ShowToCheckList));
            }
        }

        /// <summary>
        /// CreatedTimestamp is non-nullable, so a fresh instance holds DateTime.MinValue until it
        /// is set. DateTime.Equals in the setter compares ticks and ignores Kind.
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp {
            get => _createdTimestamp;
            set {
                if (DateTime.Equals(_createdTimestamp, value)) return;

                _createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp {
            get => _updatedTimestamp;
            set {
                // Nullable.Equals treats two nulls as equal and null against a value as different.
                // Clearing a set timestamp therefore notifies, while clearing an unset one does
                // not. The check reads through the getter, which returns the field.
                if (Nullable.Equals(UpdatedTimestamp, value)) return;

                _updatedTimestamp = value;
                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }

        /// <summary>
        /// CreatedBy and UpdatedBy are nullable ids in which null means no user was recorded. Null
        /// is distinct from 0, so moving from null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public int? CreatedBy {
            get => _createdBy;
            set {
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
        /// Builds a new SymptomEdit on every conversion, so later changes to it never reach this
        /// Symptom. Timestamps and user fields are dropped. A null Symptom throws
        /// NullReferenceException when item.ID is read.
        /// </summary>
        public static implicit operator SymptomEdit(Symptom item) => new SymptomEdit {
            ID = item.ID,
            Name = item.Name,
            Description = item.Description,
            UseToRisk = item.UseToRisk,
            ShowToCheckList = item.ShowToCheckList
        };
    }
}
