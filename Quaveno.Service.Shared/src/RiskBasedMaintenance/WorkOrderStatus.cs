/*
 * Describes a work order status as a serializable, change-notifying model with an ID, a required
 * name, an optional description, three flags, and audit fields for creation and last update.
 * UseToRisk, ShowToCheckList and UseToWorkPermit are plain booleans that start as false on a new
 * instance. Each setter returns early on an equal value, so listeners receive OnPropertyChanged
 * only for real changes.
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
    public class WorkOrderStatus : DataValidatingModel, IDescribedItem
    {
        int id;
        [DataMember]
        public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

        string name;
        /// <summary>
        /// AllowEmptyStrings = false is also Required's default, so this behaves like a bare
        /// Required: null, "" and "  " all fail.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// Description is optional. A null value passes MaxLength, and only strings longer than 50
        /// characters fail.
        /// </summary>
        string description;
        [MaxLength(50)]
        [DataMember]
        public string Description { get => description; set { if (string.Equals(description, value, StringComparison.Ordinal)) return; description = value; OnPropertyChanged("Description"); } }

        /// <summary>
        /// Boolean setters compare with ==, so setting true twice in a row raises only one
        /// notification.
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

        int? createdBy;
        [DataMember]
        public int? CreatedBy { get => createdBy; set { if (Nullable.Equals(CreatedBy, value)) return; createdBy = value; OnPropertyChanged("CreatedBy"); } }

        string createdByName;
        [DataMember]
        public string CreatedByName { get => createdByName; set { if (string.Equals(createdByName, value, StringComparison.Ordinal)) return; createdByName = value; OnPropertyChanged("CreatedByName"); } }

        /// <summary>
        /// CreatedTimestamp is non-nullable and holds DateTime.MinValue until it is set, while
        /// UpdatedTimestamp below can hold null.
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
