/*
 * Carries only the editable part of a work order risk, which is its ID, name and description, with
 * no audit fields. As in the full model, each setter raises OnPropertyChanged only when the value
 * actually changes, comparing strings ordinally and so case-sensitively.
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
    public class WorkOrderRiskEdit : DataValidatingModel, IDescribedItem
    {
        int id;
        [DataMember]
        public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

        string name;
        /// <summary>
        /// Name validates only if it is non-blank and at most 50 characters long.
        /// </summary>
        [Required]
        [MaxLength(50)]
        [DataMember]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

        string description;
        [MaxLength(50)]
        [DataMember]
        public string Description { get => description; set { if (string.Equals(description, value, StringComparison.Ordinal)) return; description = value; OnPropertyChanged("Description"); } }
    }
}
