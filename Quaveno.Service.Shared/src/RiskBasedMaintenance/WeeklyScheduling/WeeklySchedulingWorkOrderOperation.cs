using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    /// <summary>
    /// DTO version of Quaveno.Service.Code.API.RiskBasedMaintenance.WeeklyScheduling.WeeklySchedulingWorkOrderOperation.
    /// </summary>
    [DataContract]
    public class WeeklySchedulingWorkOrderOperation : Ralronix.Domain.Common.DataValidatingModel, IEntity
    {
        private int id;
        private string name;
        private int workOrderID;
        private string workOrder;
        private int operation;
        private int workCenterID;
        private string workCenter;
        private int numberOfExecutants;
        private float duration;
        private string workPackage;
        /// <summary>
        /// Executants and the two edit lists start empty rather than null, so a new operation
        /// serializes and enumerates without null checks.
        /// </summary>
        private List<OperationExecutants> executants = new List<OperationExecutants>();
        /// <summary>
        /// ExecutantUserIDsToSave holds user IDs, while OperationExecutantIDsToDelete holds
        /// OperationExecutants row IDs; the two lists use different key spaces.
        /// </summary>
        private List<int> executantUserIDsToSave = new List<int>();
        private List<int> operationExecutantIDsToDelete = new List<int>();
        private DateTime? startTimestamp;
        private DateTime? endTimestamp;
        private bool canPlanResources;
        private bool canEdit;
        private List<Item> currentExecutants = new List<Item>();

        /// <summary>
        /// Unique identified of the row in the database.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return id; }
            set
            {
                if (id == value) return;
                id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Name of the operation.
        /// </summary>
        [DataMember(Order = 2)]
        public string Name
        {
            get { return name; }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Unique identified of the workorder to which the operation is related.
        /// </summary>
        [DataMember(Order = 3)]
        public int WorkOrderID
        {
            get { return workOrderID; }
            set
            {
                if (workOrderID == value) return;
                workOrderID = value;
                this.OnPropertyChanged("WorkOrderID");
            }
        }

        /// <summary>
        /// Name of the related workorder.
        /// </summary>
        [DataMember(Order = 4)]
        public string WorkOrder
        {
            get { return workOrder; }
            set
            {
                if (string.Equals(workOrder, value, StringComparison.Ordinal)) return;
                workOrder = value;
                this.OnPropertyChanged("WorkOrder");
            }
        }

        /// <summary>
        /// Order number of the operation in the workorder.
        /// </summary>
        [DataMember(Order = 5)]
        public int Operation
        {
            get { return operation; }
            set
            {
                if (operation == value) return;
                operation = value;
                this.OnPropertyChanged("Operation");
            }
        }

        /// <summary>
        /// Unique identified of the workcenter to which the operation is related.
        /// </summary>
        [DataMember(Order = 6)]
        public int WorkCenterID
        {
            get { return workCenterID; }
            set
            {
                if (workCenterID == value) return;
                workCenterID = value;
                this.OnPropertyChanged("WorkCenterID");
            }
        }

        /// <summary>
        /// Name of the related workcenter.
        /// </summary>
        [DataMember(Order = 7)]
        public string WorkCenter
        {
            get { return workCenter; }
            set
            {
                if (string.Equals(workCenter, value, StringComparison.Ordinal)) return;
                workCenter = value;
                this.OnPropertyChanged("WorkCenter");
            }
        }
        /// <summary>
        /// The number of executants required for doing the operation.
        /// </summary>
        [DataMember(Order = 8)]
        public int NumberOfExecutants
        {
            get { return numberOfExecutants; }
            set
            {
                if (numberOfExecutants == value) return;
                numberOfExecutants = value;
                // WorkHours is computed from NumberOfExecutants, so it is raised before
                // NumberOfExecutants to keep bound manhour views in step.
                this.OnPropertyChanged("WorkHours");
                this.OnPropertyChanged("NumberOfExecutants");
            }
        }
        /// <summary>
        /// The duration of the operation (manhours/NumberOfExecutants).
        /// </summary>
        [DataMember(Order = 9)]
        public float Duration
        {
            get { return duration; }
            set
            {
                if (duration == value) return;
                duration = value;
                // WorkHours is Duration times NumberOfExecutants, so any change to Duration also
                // changes it.
                this.OnPropertyChanged("WorkHours");
                this.OnPropertyChanged("Duration");
            }
        }

        /// <summary>
        /// The work package that the operation will be executed on.
        /// </summary>
        [DataMember(Order = 10)]
        public string WorkPackage
        {
            get { return workPackage; }
            set
            {
                if (string.Equals(workPackage, value, StringComparison.Ordinal)) return;
                workPackage = value;
                this.OnPropertyChanged("WorkPackage");
            }
        }

        /// <summary>
        /// The current executants of the operation.
        /// </summary>
        [DataMember(Order = 11)]
        public List<OperationExecutants> Executants
        {
            get { return executants; }
            set
            {
                // Equals compares list references only, so replacing a list with another holding
                // the same items still raises the change, and changing items inside the current
                // list raises nothing.
                if (Equals(executants, value)) return;
                executants = value;
                this.OnPropertyChanged("Executants");
            }
        }
        /// <summary>
        /// The list of executant user ID-s that should be added/kept to the operation.
        /// </summary>
        [DataMember(Order = 12)]
        public List<int> ExecutantUserIDsToSave
        {
            get { return executantUserIDsToSave; }
            set
            {
                if (Equals(executantUserIDsToSave, value)) return;
                executantUserIDsToSave = value;
                this.OnPropertyChanged("ExecutantUserIDsToSave");
            }
        }
        /// <summary>
        /// The list of OperationExecutants IDs that should be deleted from the operation.
        /// </summary>
        [DataMember(Order = 13)]
        public List<int> OperationExecutantIDsToDelete
        {
            get { return operationExecutantIDsToDelete; }
            set
            {
                if (Equals(operationExecutantIDsToDelete, value)) return;
                operationExecutantIDsToDelete = value;
                this.OnPropertyChanged("OperationExecutantIDsToDelete");
            }
        }

        /// <summary>
        /// The start timestamp of the operation.
        /// </summary>
        [DataMember(Order = 14)]
        public DateTime? StartTimestamp
        {
            get { return startTimestamp; }
            set
            {
                // This compares through the property getter, which returns the same field, so the
                // result matches a direct field comparison.
                if (Nullable.Equals(StartTimestamp, value)) return;
                startTimestamp = value;
                this.OnPropertyChanged("StartTimestamp");
            }
        }
        /// <summary>
        /// The end timestamp of the operation.
        /// </summary>
        [DataMember(Order = 15)]
        public DateTime? EndTimestamp
        {
            get { return endTimestamp; }
            set
            {
                if (Nullable.Equals(EndTimestamp, value)) return;
                endTimestamp = value;
                this.OnPropertyChanged("EndTimestamp");
            }
        }
        /// <summary>
        /// The manhours of the operation.
        /// </summary>
        [IgnoreDataMember]
        public float WorkHours
        {
            // Manhours are derived and never stored; for example, a Duration of 2.5 with 4
            // executants gives 10.
            get { return Duration * NumberOfExecutants; }
            set
            {
                // This compares float values exactly, so a value that differs only by rounding
                // still counts as a change.
                if (WorkHours == value) return;
                // A count of zero or less is treated as 1 to avoid dividing by zero. For example,
                // with 0 executants, 8 manhours becomes a Duration of 8, and WorkHours then reads
                // back as 8 * 0 = 0.
                Duration = value / (NumberOfExecutants <= 0 ? 1 : NumberOfExecutants);
                // Duration's setter already raises WorkHours when Duration changes, so this can
                // raise it a second time.
                this.OnPropertyChanged("WorkHours");
            }
        }
        /// <summary>
        /// Indicates whether manual resource planning can be performed for this operation.
        /// </summary>
        [IgnoreDataMember]
        public bool CanPlanResources
        {
            get { return canPlanResources; }
            set
            {
                if (canPlanResources == value) return;
                canPlanResources = value;
                this.OnPropertyChanged("CanPlanResources");
            }
        }
        /// <summary>
        /// Indicates whether the operation can be edited.
        /// </summary>
        [IgnoreDataMember]
        public bool CanEdit
        {
            get { return canEdit; }
            set
            {
                if (canEdit == value) return;
                canEdit = value;
                this.OnPropertyChanged("CanEdit");
            }
        }
        /// <summary>
        /// ExecutantNames, CanPlanResources, CanEdit and CurrentExecutants are client-side only and
        /// are not sent, so they are at their defaults after deserialization.
        /// </summary>
        [IgnoreDataMember]
        public string ExecutantNames
        {
            // A null list gives an empty string, and an empty list also gives an empty string; the
            // names are joined in list order with ", ".
            get { return CurrentExecutants == null ? string.Empty : string.Join(", ", CurrentExecutants.Select(e => e.Name)); }
        }
        [IgnoreDataMember]
        public List<Item> CurrentExecutants
        {
            get { return currentExecutants; }
            set
            {
                if (Equals(currentExecutants, value)) return;
                currentExecutants = value;
                // ExecutantNames is derived from this list, so it is notified whenever the list
                // reference is replaced.
                this.OnPropertyChanged("ExecutantNames");
                this.OnPropertyChanged("CurrentExecutants");
            }
        }
    }
}
