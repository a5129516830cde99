/*
 * Holds one rule that pairs a text and a ConditionToRisk value with a UseToRisk flag, together
 * with who last edited it and when, as a serializable data contract. Each property setter compares
 * the new value with the stored one and returns early when they match. OnPropertyChanged therefore
 * fires only on a real change, and bound views and validation get no notification for a repeated
 * assignment.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

#endregion

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    [DataContract]
    public class StatusUseToRiskRule : DataValidatingModel, IUseToRiskRule {
        private int _id;
        private string _text;
        private ConditionToRisk _condition;
        private bool _useToRisk;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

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
        /// Required, with its default settings, rejects null, empty and whitespace-only text when
        /// the model is validated through DataAnnotations.
        /// </summary>
        [DataMember]
        [Required]
        public string Text {
            get => _text;
            set {
                // Ordinal comparison is case-sensitive: "Pump" to "pump" counts as a change and
                // notifies. Null to null does not notify, but null to an empty string does.
                if (string.Equals(_text, value, StringComparison.Ordinal)) return;

                _text = value;
                OnPropertyChanged(nameof(Text));
            }
        }

        [DataMember]
        [Required]
        public ConditionToRisk Condition {
            get => _condition;
            set {
                if (_condition == value) return;

                _condition = value;
                OnPropertyChanged(nameof(Condition));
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
        public int EditedBy {
            get => _editedBy;
            set {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName {
            get => _editedByName;
            set {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp {
            get => _editedTimestamp;
            set {
                // DateTime.Equals compares ticks only, so a value that differs just in Kind (UTC
                // versus local) but has the same ticks is treated as unchanged and raises nothing.
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
