using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    /// <summary>
    /// Work order field status model
    /// </summary>
    [DataContract]
	public class WorkOrderFieldStatus : DataValidatingModel {

        /// <summary>
        /// Work order field status ID
        /// </summary>
        [DataMember]
        public int ID { get => id; set { if (id != value) { id = value; OnPropertyChanged(nameof(ID)); } } } int id;

        /// <summary>
        /// Work order ID
        /// </summary>
        [DataMember]
        public int WorkOrderID { get => workOrderID; set { if (workOrderID != value) { workOrderID = value; OnPropertyChanged(nameof(WorkOrderID)); } } } int workOrderID;

        /// <summary>
        /// Work order field status type
        /// </summary>
        [DataMember]
        public WorkOrderFieldStatusType Status { get => status; set { if (status != value) { status = value; OnPropertyChanged(nameof(Status)); } } } WorkOrderFieldStatusType status;

        /// <summary>
        /// Comment
        /// </summary>
        [DataMember]
        public string Comment { get => comment; set { if (string.Equals(comment, value, StringComparison.Ordinal) == false) { comment = value; OnPropertyChanged(nameof(Comment)); } } } string comment;

        /// <summary>
        /// Editor ID
        /// </summary>
        [DataMember]
        public int EditedBy { get => editedBy; set { if (editedBy != value) { editedBy = value; OnPropertyChanged(nameof(EditedBy)); } } } int editedBy;

        /// <summary>
        /// Editor name
        /// </summary>
        [DataMember]
        public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal) == false) { editedByName = value; OnPropertyChanged(nameof(EditedByName)); } } } string editedByName;

        /// <summary>
        /// Edit timestamp
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value) == false) { editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } } DateTime editedTimestamp;
    }
}
