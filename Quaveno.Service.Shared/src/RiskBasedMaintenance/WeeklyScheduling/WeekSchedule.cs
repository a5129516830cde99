/*
 * Holds one week schedule as a serializable data contract: its identity, name and description,
 * status, work order field, import flag, its work package and responsible collections, and who
 * created and last updated it and when. Every setter returns early when the new value equals the
 * stored one, so OnPropertyChanged is called only on an actual change and only after the field is
 * written. Name and Description carry data annotation limits that validators read, but the setters
 * themselves accept any value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    /// <summary>
    /// DTO version of Quaveno.Service.Code.API.RiskBasedMaintenance.WeeklyScheduling.WeekSchedule.
    /// </summary>
    [DataContract]
    public class WeekSchedule : DataValidatingModel, IDescribedItem, IEntity
    {
        private int id;
        private string name;
        private string description;
        private WeekScheduleStatus status;
        private WorkOrderField workOrderField;
        private bool importFromRBM;
        /// <summary>
        /// Starts as an empty list so callers can add items without a null check.
        /// DataContractSerializer builds objects without running field initializers, so after
        /// deserialization this is null if the payload omits the member.
        /// </summary>
        private IList<WeekScheduleWorkPackage> weekScheduleWorkPackages = new List<WeekScheduleWorkPackage>();
        private IList<WeekScheduleResponsible> responsibles = new List<WeekScheduleResponsible>();
        /// <summary>
        /// Nullable so that a missing updater is distinct from any user ID.
        /// </summary>
        private int? updatedBy;
        private string updatedByName;
        private DateTime? updatedTimestamp;
        private int? createdBy;
        private string createdByName;
        /// <summary>
        /// Not nullable, unlike updatedTimestamp: an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime createdTimestamp;

        /// <summary>
        /// Unique identified of the row in the database.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                // The early return on an equal value keeps OnPropertyChanged from firing on no-op
                // assignments, such as setting 5 when the ID is already 5.
                if (id == value) return;
                id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Name of the entity.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(15)]
        [DataMember]
        public string Name
        {
            // Required with AllowEmptyStrings false rejects null, empty and whitespace-only names,
            // and MaxLength(15) rejects a 16-character name. WeekScheduleEdit.Name allows up to 50
            // characters, so a name of 16 to 50 characters passes there but not here.
            get { return name; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "pump" to "Pump" counts as a
                // change; two nulls are equal, but null and the empty string are not.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Optional description of the entity.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            // MaxLength(50) applies only when the model is validated, and a null description
            // passes because the property is not Required.
            get { return description; }
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                this.OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Status.
        /// </summary>
        [DataMember]
        public WeekScheduleStatus Status
        {
            get { return status; }
            set
            {
                // Enum values compare by their underlying numbers.
                if (status == value) return;
                status = value;
                this.OnPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Workorder field.
        /// </summary>
        [DataMember]
        public WorkOrderField WorkOrderField
        {
            get { return workOrderField; }
            set
            {
                if (workOrderField == value) return;
                workOrderField = value;
                this.OnPropertyChanged("WorkOrderField");
            }
        }

        /// <summary>
        /// Import work orders from RBM
        /// </summary>
        [DataMember]
        public bool ImportFromRBM
        {
            get { return importFromRBM; }
            set
            {
                if (importFromRBM == value) return;
                importFromRBM = value;
                this.OnPropertyChanged("ImportFromRBM");
            }
        }

        /// <summary>
        /// Collection of work packages for this schedule.
        /// </summary>
        [DataMember]
        public IList<WeekScheduleWorkPackage> WeekScheduleWorkPackages
        {
            get { return weekScheduleWorkPackages; }
            set
            {
                // Static object.Equals treats the same reference or two nulls as equal. A List<T>
                // does not override Equals, so a different list holding the same items still
                // counts as a change and is stored, while adding to the current list in place
                // never notifies.
                if (Equals(weekScheduleWorkPackages, value)) return;
                weekScheduleWorkPackages = value;
                this.OnPropertyChanged("WeekScheduleWorkPackages");
            }
        }

        /// <summary>
        /// Collection of responsibles for this schedule.
        /// </summary>
        [DataMember]
        public IList<WeekScheduleResponsible> Responsibles
        {
            get { return responsibles; }
            set
            {
                // Same reference comparison as WeekScheduleWorkPackages; assigning null is stored
                // and replaces the initial empty list.
                if (Equals(responsibles, value)) return;
                responsibles = value;
                this.OnPropertyChanged("Responsibles");
            }
        }
        /// <summary>
        /// User that updated this entity last.
        /// </summary>
        [DataMember]
        public int? UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null versus any value as unequal,
                // so clearing 7 to null notifies.
                if (Nullable.Equals(updatedBy, value)) return;
                updatedBy = value;
                this.OnPropertyChanged("UpdatedBy");
            }
        }

        /// <summary>
        /// Name of the user that updated this entity last.
        /// </summary>
        [DataMember]
        public string UpdatedByName
        {
            get { return updatedByName; }
            set
            {
                if (string.Equals(updatedByName, value, StringComparison.Ordinal)) return;
                updatedByName = value;
                this.OnPropertyChanged("UpdatedByName");
            }
        }

        /// <summary>
        /// Time when this entity was updated last.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get { return updatedTimestamp; }
            set
            {
                // DateTime equality compares ticks and ignores DateTimeKind, so a UTC value and a
                // local value with the same ticks count as unchanged and do not notify.
                if (Nullable.Equals(updatedTimestamp, value)) return;
                updatedTimestamp = value;
                this.OnPropertyChanged("UpdatedTimestamp");
            }
        }

        /// <summary>
        /// User that created this entity.
        /// </summary>
        [DataMember]
        public int? CreatedBy
        {
            get { return createdBy; }
            set
            {
                if (Nullable.Equals(createdBy, value)) return;
                createdBy = value;
                this.OnPropertyChanged("CreatedBy");
            }
        }

        /// <summary>
        /// Name of the user that created this entity.
        /// </summary>
        [DataMember]
        public string CreatedByName
        {
            get { return createdByName; }
            set
            {
                if (string.Equals(createdByName, value, StringComparison.Ordinal)) return;
                createdByName = value;
                this.OnPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// Time when this entity was created.
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return createdTimestamp; }
            set
            {
                // Same tick-only comparison as UpdatedTimestamp, applied to a non-nullable value.
                if (DateTime.Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                this.OnPropertyChanged("CreatedTimestamp");
            }
        }
    }
}
