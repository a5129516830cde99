/*
 * Represents a work order type as a serializable model with an ID, a required name, an optional
 * description, two flags, and audit fields for creation and update. Unlike the status model, it
 * has UseToRisk and ShowToCheckList but no UseToWorkPermit. Each setter stores a value and raises
 * OnPropertyChanged only when the value differs from the current one.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// With DataContract, DataContractSerializer writes only members marked DataMember, and all
    /// eleven properties here are marked.
    /// </summary>
    [DataContract]
    public class WorkOrderType : DataValidatingModel, IDescribedItem
    {
        int id;
        [DataMember]
        public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

        string name;
        /// <summary>
        /// A 51-character name fails validation, though the setter still stores it and notifies.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

        string description;
        [MaxLength(50)]
        [DataMember]
        public string Description { get => description; set { if (string.Equals(description, value, StringComparison.Ordinal)) return; description = value; OnPropertyChanged("Description"); } }

        bool useToRisk;
        [DataMember]
        public bool UseToRisk { get => useToRisk; set { if (useToRisk == value) return; useToRisk = value; OnPropertyChanged("UseToRisk"); } }

        bool showToCheckList;
        [DataMember]
        public bool ShowToCheckList { get => showToCheckList; set { if (showToCheckList == value) return; showToCheckList = value; OnPropertyChanged("ShowToCheckList"); } }

        /// <summary>
        /// CreatedBy and UpdatedBy are nullable, so a record can carry null user IDs.
        /// Nullable.Equals treats null against null as no change.
        /// </summary>
        int? createdBy;
        [DataMember]
        public int? CreatedBy { get => createdBy; set { if (Nullable.Equals(CreatedBy, value)) return; createdBy = value; OnPropertyChanged("CreatedBy"); } }

        string createdByName;
        [DataMember]
        public string CreatedByName { get => createdByName; set { if (string.Equals(createdByName, value, StringComparison.Ordinal)) return; createdByName = value; OnPropertyChanged("CreatedByName"); } }

        DateTime createdTimestamp;
        [DataMember]
        public DateTime CreatedTimestamp { get => createdTimestamp; set { if (DateTime.Equals(createdTimestamp, value)) return; createdTimestamp = value; OnPropertyChanged("CreatedTimestamp"); } }

        int? updatedBy;
        [DataMember]
        public int? UpdatedBy { get => updatedBy; set { if (Nullable.Equals(UpdatedBy, value)) return; updatedBy = value; OnPropertyChanged("UpdatedBy"); } }

        string updatedByName;
        [DataMember]
        public string UpdatedByName { get => updatedByName; set { if (string.Equals(updatedByName, value, StringComparison.Ordinal)) return; updatedByName = value; OnPropertyChanged("UpdatedByName"); } }

        /// <summary>
        /// UpdatedTimestamp stays null until set, whereas CreatedTimestamp defaults to
        /// DateTime.MinValue. Both setters compare by ticks and ignore Kind.
        /// </summary>
        DateTime? updatedTimestamp;
        [DataMember]
        public DateTime? UpdatedTimestamp { get => updatedTimestamp; set { if (Nullable.Equals(UpdatedTimestamp, value)) return; updatedTimestamp = value; OnPropertyChanged("UpdatedTimestamp"); } }
    }
}
