/*
 * Carries only the ID and Name of an execution type for editing, leaving out the audit fields of
 * the full ExecutionType. Both setters store the value and notify only when it differs from the
 * stored one. Name is annotated as non-blank with at most 50 characters.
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
    public class ExecutionTypeEdit : DataValidatingModel, Quaveno.Service.Shared.Common.IEntity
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
                if (String.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
    }
}
