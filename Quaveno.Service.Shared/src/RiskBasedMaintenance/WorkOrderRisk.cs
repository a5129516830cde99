/*
 * Holds one work order risk record as a data contract model with an ID, a required name, an
 * optional description, and audit fields for creation and last update. Each setter compares the
 * new value with the stored one and returns early when they are equal, so OnPropertyChanged fires
 * only on a real change and passes the property's name.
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
    public class WorkOrderRisk : DataValidatingModel, IDescribedItem
    {
        int id;
        [DataMember]
        public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

        string name;
        /// <summary>
        /// Required rejects null, empty or whitespace-only names, and MaxLength caps them at 50
        /// characters. A 51-character name fails validation, but the setter still stores it and
        /// notifies.
        /// </summary>
        [Required][MaxLength(50)]
        [DataMember]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

        string description;
        [MaxLength(50)]
        [DataMember]
        public string Description { get => description; set { if (string.Equals(description, value, StringComparison.Ordinal)) return; description = value; OnPropertyChanged("Description"); } }

        /// <summary>
        /// Nullable.Equals treats two nulls as equal, so setting null over null raises nothing,
        /// while null to 5 raises a change.
        /// </summary>
        int? createdBy;
        [DataMember]
        public int? CreatedBy { get => createdBy; set { if (Nullable.Equals(CreatedBy, value)) return; createdBy = value; OnPropertyChanged("CreatedBy"); } }

        string createdByName;
        [DataMember]
        public string CreatedByName { get => createdByName; set { if (string.Equals(createdByName, value, StringComparison.Ordinal)) return; createdByName = value; OnPropertyChanged("CreatedByName"); } }

        /// <summary>
        /// DateTime.Equals compares ticks only, so assigning the same instant with a different Kind
        /// counts as no change and raises no notification.
        /// </summary>
        DateTime createdTimestamp;
        [DataMember]
        public DateTime CreatedTimestamp { get => createdTimestamp; set { if (DateTime.Equals(createdTimestamp, value)) return; createdTimestamp = value; OnPropertyChanged("CreatedTimestamp"); } }

        int? updatedBy;
        [DataMember]
        public int? UpdatedBy { get => updatedBy; set { if (Nullable.Equals(UpdatedBy, value)) return; updatedBy = value; OnPropertyChanged("UpdatedBy"); } }

        string updatedByName;
        [DataMember]
        public string UpdatedByName { get => updatedByName; set { if (string.Equals(updatedByName, value, StringComparison.Ordinal)) return; updatedByName = value; OnPropertyChanged("UpdatedByName"); } }

        DateTime? updatedTimestamp;
        [DataMember]
        public DateTime? UpdatedTimestamp { get => updatedTimestamp; set { if (Nullable.Equals(UpdatedTimestamp, value)) return; updatedTimestamp = value; OnPropertyChanged("UpdatedTimestamp"); } }
    }
}
