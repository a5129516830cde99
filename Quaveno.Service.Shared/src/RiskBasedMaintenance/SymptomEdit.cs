/*
 * Holds the editable fields of a symptom (id, name, description, and the risk and check-list
 * flags) as produced by Symptom's implicit conversion. It repeats Symptom's validation attributes
 * on Name and Description so that an edit is checked by the same rules. Setters notify only on
 * real changes.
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
    public class SymptomEdit : DataValidatingModel, IDescribedItem {
        private int _id;
        private string _name;
        private string _description;
        private bool _useToRisk;
        private bool _showToCheckList;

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
        /// Name must pass NonDefaultRequired and stay within 50 characters: a 50-character name
        /// passes and 51 fails. The label comes from the Strings resource key Name.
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
        /// No required attribute here: a missing description is valid, and only over-length text
        /// fails.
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
    }
}
