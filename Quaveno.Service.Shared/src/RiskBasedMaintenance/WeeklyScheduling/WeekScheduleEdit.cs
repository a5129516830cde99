/*
 * Carries the editable fields of a week schedule together with change sets for its responsibles:
 * the current Responsibles list, the entries in ResponsiblesToSave and the IDs in
 * ResponsiblesToDelete. Each setter stores the value and calls OnPropertyChanged only when the
 * value differs from the current one. Its annotations allow a Name of up to 50 and a Description
 * of up to 100 characters, wider than WeekSchedule's 15 and 50.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    /// <summary>
    /// DTO version of Quaveno.Service.Code.API.RiskBasedMaintenance.WeeklyScheduling.WeekScheduleEdit.
    /// </summary>
    [DataContract]
    public class WeekScheduleEdit : DataValidatingModel, IDescribedItem, IEntity
    {
        private int id;
        private string name;
        private string description;
        private WorkOrderField workOrderField;
        private WeekScheduleStatus status;
        /// <summary>
        /// Defaults to true for objects created with new. DataContractSerializer skips field
        /// initializers, so a deserialized instance gets false when the payload omits this member.
        /// </summary>
        private bool importFromRBM = true;
        /// <summary>
        /// Unlike responsiblesToDelete, this list and responsiblesToSave start null, so code
        /// reading them must handle null before iterating.
        /// </summary>
        private IList<WeekScheduleResponsible> responsibles;
        private IList<WeekScheduleResponsible> responsiblesToSave;
        /// <summary>
        /// Starts empty so IDs can be added directly; it holds IDs, not responsible objects.
        /// </summary>
        private IList<int> responsiblesToDelete = new List<int>();

        /// <summary>
        /// Unique identified of the row in the database.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                // Assigning the same value again returns early, so no notification fires.
                if (id == value) return;
                id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Name of the entity.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            // Required rejects null, empty and whitespace-only names; MaxLength(50) rejects a
            // 51-character name.
            get { return name; }
            set
            {
                if (string.Equals(name, value, System.StringComparison.Ordinal)) return;
                name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Optional description of the entity.
        /// </summary>
        [DataMember]
        [MaxLength(100)]
        public string Description
        {
            get { return description; }
            set
            {
                // Ordinal, case-sensitive comparison: null and the empty string count as different
                // values, so switching between them notifies.
                if (string.Equals(description, value, System.StringComparison.Ordinal)) return;
                description = value;
                this.OnPropertyChanged("Description");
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
        /// Status.
        /// </summary>
        [DataMember]
        public WeekScheduleStatus Status
        {
            get { return status; }
            set
            {
                if (status == value) return;
                status = value;
                this.OnPropertyChanged("Status");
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
        /// Current responsibles that are linked to this schedule.
        /// </summary>
        [DataMember]
        public IList<WeekScheduleResponsible> Responsibles
        {
            get { return responsibles; }
            set
            {
                // Static object.Equals compares references here, so reassigning the same list
                // instance is ignored even if its items were changed in place; only a new list or
                // null triggers the notification.
                if (Equals(responsibles, value)) return;
                responsibles = value;
                this.OnPropertyChanged("Responsibles");
            }
        }

        /// <summary>
        /// The list of responsibles for the weekly schedule.
        /// </summary>
        [DataMember]
        public IList<WeekScheduleResponsible> ResponsiblesToSave
        {
            get { return responsiblesToSave; }
            set
            {
                if (Equals(responsiblesToSave, value)) return;
                responsiblesToSave = value;
                this.OnPropertyChanged("ResponsiblesToSave");
            }
        }

        /// <summary>
        /// The list of responsible IDs that should be deleted.
        /// </summary>
        [DataMember]
        public IList<int> ResponsiblesToDelete
        {
            get { return responsiblesToDelete; }
            set
            {
                // Assigning null is stored and notified, replacing the initial empty list.
                if (Equals(responsiblesToDelete, value)) return;
                responsiblesToDelete = value;
                this.OnPropertyChanged("ResponsiblesToDelete");
            }
        }
    }
}
