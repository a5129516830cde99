/*
 * Carries a symptom's id, name and description as a lightweight serializable view, without flags,
 * audit fields or validation attributes, so nothing here limits length or requires a name. Setters
 * raise OnPropertyChanged only when the value changes and compare strings ordinally, so a
 * case-only change such as "Leak" to "leak" still notifies.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

#endregion

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    [DataContract]
    public class SymptomDescribed : DataValidatingModel, IDescribedItem {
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

        [DataMember]
        public string Name {
            get => _name;
            set {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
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
