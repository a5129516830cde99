using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    /// <summary>
    /// Work order operation model
    /// </summary>
    [DataContract]
    public class WorkOrderOperation : DataValidatingModel, IEntity, IEntity<int> {

        /// <summary>
        /// Operation ID
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get => id; set { if (id != value) { id = value; OnPropertyChanged(nameof(ID)); } } } int id;

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal) == false) { name = value; OnPropertyChanged(nameof(Name)); } } } string name;

        /// <summary>
        /// Work order ID
        /// </summary>
        [DataMember(Order = 3)]
        public int WorkOrderID { get => workOrderID; set { if (workOrderID != value) { workOrderID = value; OnPropertyChanged(nameof(WorkOrderID)); } } } int workOrderID;

        /// <summary>
        /// Work order name
        /// </summary>
        [DataMember(Order = 4)]
        public string WorkOrder { get => workOrder; set { if (string.Equals(workOrder, value, StringComparison.Ordinal) == false) { workOrder = value; OnPropertyChanged(nameof(WorkOrder)); } } } string workOrder;

        /// <summary>
        /// Operation
        /// </summary>
        [DataMember(Order = 5)]
        public int Operation { get => operation; set { if (operation != value) { operation = value; OnPropertyChanged(nameof(Operation)); } } } int operation;

        /// <summary>
        /// Work center ID
        /// </summary>
        [DataMember(Order = 6)]
        public int WorkCenterID { get => workCenterID; set { if (workCenterID != value) { workCenterID = value; OnPropertyChanged(nameof(WorkCenterID)); } } } int workCenterID;

        /// <summary>
        /// Work center name
        /// </summary>
        [DataMember(Order = 7)]
        public string WorkCenter { get => workCenter; set { if (string.Equals(workCenter, value, StringComparison.Ordinal) == false) { workCenter = value; OnPropertyChanged(nameof(WorkCenter)); } } } string workCenter;

        /// <summary>
        /// Number of executants
        /// </summary>
        [DataMember(Order = 8)]
        public int NumberOfExecutants { get => numberOfExecutants; set { if (numberOfExecutants != value) { numberOfExecutants = value; OnPropertyChanged(nameof(WorkHours)); OnPropertyChanged(nameof(NumberOfExecutants)); } } } int numberOfExecutants;

        /// <summary>
        /// Start timestamp
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime? StartTimestamp { get => startTimestamp; set { if (Equals(StartTimestamp, value) == false) { startTimestamp = value; OnPropertyChanged(nameof(StartTimestamp)); } } } DateTime? startTimestamp;

        /// <summary>
        /// End timestamp
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime? EndTimestamp { get => endTimestamp; set { if (Equals(EndTimestamp, value) == false) { endTimestamp = value; OnPropertyChanged(nameof(EndTimestamp)); } } } DateTime? endTimestamp;

        /// <summary>
        /// Duration
        /// </summary>
        [DataMember(Order = 11)]
        public float Duration { get => duration; set { if (duration != value) { duration = value; OnPropertyChanged(nameof(WorkHours)); OnPropertyChanged(nameof(Duration)); } } } float duration;

        /// <summary>
        /// Archived
        /// </summary>
        [DataMember(Order = 12)]
        public bool IsArchived { get => isArchived; set { if (isArchived != value) { isArchived = value; OnPropertyChanged(nameof(IsArchived)); } } } bool isArchived;

        /// <summary>
        /// Work hours
        /// </summary>
        [IgnoreDataMember]
        public float WorkHours => NumberOfExecutants * Duration;
    }
}
