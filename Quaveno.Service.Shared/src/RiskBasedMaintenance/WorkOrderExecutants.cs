using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    /// <summary>
    /// Work order executants model
    /// </summary>
    [DataContract]
    public class WorkOrderExecutants : DataValidatingModel {

        /// <summary>
        /// ID of this exceutants
        /// </summary>
        [DataMember]
        public int ID { get => id; set { if (id != value) { id = value; OnPropertyChanged(nameof(ID)); } } } int id;

        /// <summary>
        /// Work order ID
        /// </summary>
        [DataMember]
        public int WorkOrderID { get => workOrderID; set { if (workOrderID != value) { workOrderID = value; OnPropertyChanged(nameof(WorkOrderID)); } } } int workOrderID;

        /// <summary>
        /// Executant ID
        /// </summary>
        [DataMember, Required]
        public int UserID { get => userID; set { if (userID != value) { userID = value; OnPropertyChanged(nameof(UserID)); } } } int userID;

        /// <summary>
        /// Executant name
        /// </summary>
        [DataMember, Required]
        public string UserName { get => userName; set { if (string.Equals(userName, value, StringComparison.Ordinal) == false) { userName = value; OnPropertyChanged(nameof(UserName)); } } } string userName;

        /// <summary>
        /// Allocation type
        /// </summary>
        [DataMember, Required]
        public WorkOrderAllocationType Type { get => type; set { if (type != value) { type = value; OnPropertyChanged(nameof(Type)); } } } WorkOrderAllocationType type;

        /// <summary>
        /// Number of hours
        /// </summary>
        [DataMember, Required]
        public float NumberOfHours { get => numberOfHours; set { if (numberOfHours != value) { numberOfHours = value; OnPropertyChanged(nameof(NumberOfHours)); } } } float numberOfHours;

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
