/*
 * Carries the editable part of an execution condition, which is ID, Name, Description and
 * UseToRisk, without the creation and edit audit fields. It uses the same compare-then-notify
 * setters as the full record. Under data-annotation validation, Name must be non-blank and at most
 * 50 characters, and Description at most 50.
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
    public class ExecutionConditionEdit : DataValidatingModel, IDescribedItem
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
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Case-sensitive ordinal check: an identical string raises no change notification,
                // while a string that differs only in case does.
                if (String.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _Description;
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

        bool _useToRisk;
        [DataMember]
        public bool UseToRisk
        {
            get => _useToRisk;
            set
            {
                // UseToRisk starts as false, so setting false on a new instance raises nothing.
                if (_useToRisk == value) return;
                _useToRisk = value;
                OnPropertyChanged(nameof(UseToRisk));
            }
        }
    }
}
