/*
 * Carries the editable fields of a work order status, which are its ID, name, description and the
 * three usage flags, without the audit fields of the full status model. Every setter skips equal
 * values and otherwise raises OnPropertyChanged with the property's name.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class WorkOrderStatusEdit : DataValidatingModel, IDescribedItem
    {
        int id;
        [DataMember]
        public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

        string name;
        /// <summary>
        /// Name validates only when it is non-blank and no longer than 50 characters. Description
        /// below has the same cap but may be null or empty.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

        string description;
        [MaxLength(50)]
        [DataMember]
        public string Description { get => description; set { if (string.Equals(description, value, StringComparison.Ordinal)) return; description = value; OnPropertyChanged("Description"); } }

        /// <summary>
        /// Because the flags compare with ==, true to true raises nothing. The ordinal string
        /// comparison above means "Open" to "open" does notify.
        /// </summary>
        bool useToRisk;
        [DataMember]
        public bool UseToRisk { get => useToRisk; set { if (useToRisk == value) return; useToRisk = value; OnPropertyChanged("UseToRisk"); } }

        bool showToCheckList;
        [DataMember]
        public bool ShowToCheckList { get => showToCheckList; set { if (showToCheckList == value) return; showToCheckList = value; OnPropertyChanged("ShowToCheckList"); } }

        bool useToWorkPermit;
        [DataMember]
        public bool UseToWorkPermit { get => useToWorkPermit; set { if (useToWorkPermit == value) return; useToWorkPermit = value; OnPropertyChanged("UseToWorkPermit"); } }
    }
}
