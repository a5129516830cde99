/*
 * Carries only the editable part of an installation local status: its ID, name and risk flag,
 * without the creator and updater fields. Setters skip equal values and otherwise store the value
 * and raise a change notification. The name has the same required, 50-character rules as the full
 * status.
 */
using System;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class InstallationLocalStatusEdit: DataValidatingModel, IEntity<int>, IItem, IName
    {
        private int _id;
        private string _Name;
        private bool _useToRisk;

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

        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => _Name;
            set
            {
                // Ordinal comparison means a case-only edit raises a notification.
                if (string.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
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
    }
}
