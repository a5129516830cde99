/*
 * Carries one work package placed in a week schedule, together with its manpower entries, its week
 * work orders and its audit fields, as a data-contract model. Every setter follows the same guard:
 * compare the incoming value with the current one and return if they are equal; otherwise store it
 * and call OnPropertyChanged with its own name. The manpower and work-order collections each come
 * in three forms: the full list, a list of entries to save and a list of int values to delete. A
 * caller can therefore send the whole set and the pending changes in one object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    [DataContract]
    public class WeekScheduleWorkPackage : DataValidatingModel, IEntity
    {
        private int id;
        private int idWeekSchedule;
        private string weekSchedule;
        private bool isOpenForSchedule;
        private WorkPackage workPackage;
        private int? updatedBy;
        private string updatedByName;
        private DateTime? updatedTimestamp;
        private int? createdBy;
        private string createdByName;
        private DateTime createdTimestamp;
        /// <summary>
        /// These field initializers give an instance built with new empty lists for all six
        /// collections, so callers can add items without a null check. DataContractSerializer does
        /// not run initializers, so after deserialization these fields hold whatever the payload
        /// carried.
        /// </summary>
        private List<WeekWorkPackageManpower> workPackageManpowers = new List<WeekWorkPackageManpower>();
        private IList<WeekWorkPackageManpower> workPackageManpowersToSave = new List<WeekWorkPackageManpower>();
        private IList<int> workPackageManpowersToDelete = new List<int>();
        private List<WeeklySchedulingWorkOrder> weekWorkOrders = new List<WeeklySchedulingWorkOrder>();
        private IList<WeeklySchedulingWorkOrder> weekWorkOrdersToSave = new List<WeeklySchedulingWorkOrder>();
        private IList<int> weekWorkOrdersToDelete = new List<int>();

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;

                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        [NonDefaultRequired]
        public int IdWeekSchedule
        {
            get => idWeekSchedule;
            set
            {
                if (idWeekSchedule == value)
                    return;

                idWeekSchedule = value;

                OnPropertyChanged(nameof(IdWeekSchedule));
            }
        }

        [DataMember]
        public string WeekSchedule
        {
            get => weekSchedule;
            set
            {
                if (string.Equals(weekSchedule, value, StringComparison.Ordinal))
                    return;

                weekSchedule = value;

                OnPropertyChanged(nameof(WeekSchedule));
            }
        }

        [DataMember]
        public bool IsOpenForSchedule
        {
            get => isOpenForSchedule;
            set
            {
                if (isOpenForSchedule == value)
                    return;

                isOpenForSchedule = value;

                OnPropertyChanged(nameof(IsOpenForSchedule));
            }
        }

        [DataMember]
        [Required]
        public WorkPackage WorkPackage
        {
            get => workPackage;
            set
            {
                // object.Equals returns true when both values are null or are the same reference.
                // Otherwise it defers to WorkPackage's own Equals, which decides whether assigning
                // an equivalent package raises a notification.
                if (Equals(workPackage, value))
                    return;

                workPackage = value;

                OnPropertyChanged(nameof(WorkPackage));
            }
        }


        [DataMember]
        public List<WeekWorkPackageManpower> WorkPackageManpowers
        {
            get => workPackageManpowers;
            set
            {
                // The guard reads through the property rather than the field, which gives the same
                // value. For a List, Equals is reference equality: assigning a new list with
                // identical items still replaces the old one and notifies, while changing items
                // inside the current list notifies nothing.
                if (Equals(WorkPackageManpowers, value))
                    return;

                workPackageManpowers = value;

                OnPropertyChanged(nameof(WorkPackageManpowers));
            }
        }

        [DataMember]
        public IList<WeekWorkPackageManpower> WorkPackageManpowersToSave
        {
            get => workPackageManpowersToSave;
            set
            {
                if (Equals(WorkPackageManpowersToSave, value))
                    return;

                workPackageManpowersToSave = value;

                OnPropertyChanged(nameof(WorkPackageManpowersToSave));
            }
        }

        /// <summary>
        /// Holds int values rather than whole entries, unlike WorkPackageManpowersToSave. As with
        /// the other collection setters, only a different list instance gets past the guard.
        /// </summary>
        [DataMember]
        public IList<int> WorkPackageManpowersToDelete
        {
            get => workPackageManpowersToDelete;
            set
            {
                if (Equals(WorkPackageManpowersToDelete, value))
                    return;

                workPackageManpowersToDelete = value;

                OnPropertyChanged(nameof(WorkPackageManpowersToDelete));
            }
        }


        /// <summary>
        /// The work-order collections repeat the manpower pattern (full list, entries to save, int
        /// values to delete), and each setter compares by reference.
        /// </summary>
        [DataMember]
        public List<WeeklySchedulingWorkOrder> WeekWorkOrders
        {
            get => weekWorkOrders;
            set
            {
                if (Equals(WeekWorkOrders, value))
                    return;

                weekWorkOrders = value;

                OnPropertyChanged(nameof(WeekWorkOrders));
            }
        }

        [DataMember]
        public IList<WeeklySchedulingWorkOrder> WeekWorkOrdersToSave
        {
            get => weekWorkOrdersToSave;
            set
            {
                if (Equals(WeekWorkOrdersToSave, value))
                    return;

                weekWorkOrdersToSave = value;

                OnPropertyChanged(nameof(WeekWorkOrdersToSave));
            }
        }

        [DataMember]
        public IList<int> WeekWorkOrdersToDelete
        {
            get => weekWorkOrdersToDelete;
            set
            {
                if (Equals(WeekWorkOrdersToDelete, value))
                    return;

                weekWorkOrdersToDelete = value;

                OnPropertyChanged(nameof(WeekWorkOrdersToDelete));
            }
        }

        [DataMember]
        public int? UpdatedBy
        {
            get => updatedBy;
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against a value as
                // different, so clearing UpdatedBy from 5 to null notifies, while null to null
                // does not.
                if (Nullable.Equals(UpdatedBy, value))
                    return;

                updatedBy = value;

                OnPropertyChanged(nameof(UpdatedBy));
            }
        }

        [DataMember]
        public string UpdatedByName
        {
            get => updatedByName;
            set
            {
                if (string.Equals(updatedByName, value, StringComparison.Ordinal))
                    return;

                updatedByName = value;

                OnPropertyChanged(nameof(UpdatedByName));
            }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => updatedTimestamp;
            set
            {
                // Two DateTime values with the same tick count compare equal regardless of their
                // Kind, so changing only the Kind stores nothing and raises no notification.
                if (Nullable.Equals(UpdatedTimestamp, value))
                    return;

                updatedTimestamp = value;

                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }

        [DataMember]
        public int? CreatedBy
        {
            get => createdBy;
            set
            {
                if (Nullable.Equals(CreatedBy, value))
                    return;

                createdBy = value;

                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        public string CreatedByName
        {
            get => createdByName;
            set
            {
                if (string.Equals(createdByName, value, StringComparison.Ordinal))
                    return;

                createdByName = value;

                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                // DateTime.Equals compares tick counts only, so a value with the same ticks but a
                // different Kind is treated as unchanged. This field is not nullable and starts at
                // DateTime.MinValue.
                if (DateTime.Equals(createdTimestamp, value))
                    return;

                createdTimestamp = value;

                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }
    }
}
