/*
 * Data contract holding one validated cost impact name, required and at most 50 characters. Its
 * setter raises the base class's change notification only when the new value differs under ordinal
 * comparison, so assigning an equal string again stays silent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.Impact
{
    [DataContract]
    public class CostImpactDTO : ImpactModelBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _name;

        [DataMember(Order = 1)]
        [Required]
        [MaxLength(50)]
        [Display(Name = "CostImpact", ResourceType = typeof(Strings))]
        public String Name
        {
            get { return _name; }
            set
            {
                if (String.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged("Name");
            }
        }
    }
}
