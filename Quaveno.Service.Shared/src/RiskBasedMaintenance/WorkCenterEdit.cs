/*
 * Holds a work center's editable id, name and description with validation rules, and setters that
 * raise OnPropertyChanged only when a value changes.
 */
#region

using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

#endregion

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    [DataContract]
    public class WorkCenterEdit : DataValidatingModel, IDescribedItem {
        private int _id;
        private string _name;
        private string _description;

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
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names such
        /// as "  ", and MaxLength caps the name at 50 characters. The label uses the Strings key
        /// WorkCenter rather than Name.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "WorkCenter")]
        public string Name {
            get => _name;
            set {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Description may be left empty; only text longer than 50 characters fails.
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
    }
}
