using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    /// <summary>
    /// Work order revision model
    /// </summary>
    [DataContract]
    public class WorkOrderRevision : DataValidatingModel, IItem, IEntity, IEntity<int>, IName {

        /// <summary>
        /// Revision ID
        /// </summary>
        [DataMember]
        public int ID { get => id; set { if (id != value) { id = value; OnPropertyChanged(nameof(ID)); } } } int id;

        /// <summary>
        /// Revision name
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), MaxLength(50)]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal) == false) { name = value; OnPropertyChanged(nameof(Name)); } } } string name;

        /// <summary>
        /// User ID of the ceator of this revision
        /// </summary>
        [DataMember]
        public int? CreatedBy { get => createdBy; set { if (Equals(CreatedBy, value) == false) { createdBy = value; OnPropertyChanged(nameof(CreatedBy)); } } } int? createdBy;

        /// <summary>
        /// User name of the ceator of this revision
        /// </summary>
        [DataMember]
        public string CreatedByName { get => createdByName; set { if (string.Equals(createdByName, value, StringComparison.Ordinal) == false) { createdByName = value; OnPropertyChanged(nameof(CreatedByName)); } } } string createdByName;

        /// <summary>
        /// The timestamp when this revision was created
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp { get => createdTimestamp; set { if (DateTime.Equals(createdTimestamp, value) == false) { createdTimestamp = value; OnPropertyChanged(nameof(CreatedTimestamp)); } } } DateTime createdTimestamp;

        /// <summary>
        /// User ID of the updator of this revision
        /// </summary>
        [DataMember]
        public int? UpdatedBy { get => updatedBy; set { if (Equals(UpdatedBy, value) == false) { updatedBy = value; OnPropertyChanged(nameof(UpdatedBy)); } } } int? updatedBy;

        /// <summary>
        /// User name of the updator of this revision
        /// </summary>
        [DataMember]
        public string UpdatedByName { get => updatedByName; set { if (string.Equals(updatedByName, value, StringComparison.Ordinal) == false) { updatedByName = value; OnPropertyChanged(nameof(UpdatedByName)); } } } string updatedByName;

        /// <summary>
        /// The timestamp when the last update is made on this revision
        /// </summary>
        [DataMember]
        public DateTime? UpdatedTimestamp { get => updatedTimestamp; set { if (Equals(UpdatedTimestamp, value) == false) { updatedTimestamp = value; OnPropertyChanged(nameof(UpdatedTimestamp)); } } } DateTime? updatedTimestamp;

	}
}
