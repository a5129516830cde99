/*
 * Assigns a user, by ID and name, to a schedule identified by ScheduleID rather than to a schedule
 * detail, and records who last edited the assignment and when. Setters store a value only when it
 * differs from the current one, then call OnPropertyChanged with the property name. Without Order
 * values, DataContractSerializer writes the members after any base-class members in ordinal name
 * order: EditedBy, EditedByName, EditedTimestamp, ID, ScheduleID, UserID, UserName.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// ScheduleTeamMembers.
    /// </summary>
    [DataContract]
    public class ScheduleTeamMembers : DataValidatingModel
    {

        #region Private Members

        private int id;
        /// <summary>
        /// Refers to the schedule as a whole, unlike the schedule detail IDs held by the sibling
        /// classes.
        /// </summary>
        private int scheduleID;
        private int userID;
        private string userName;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        #endregion Private Members

        #region Properties

        /// <summary>
        /// ID of the record
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return this.id; }
            set
            {
                if (this.id == value) { return; }
                this.id = value;
                // Each notification string must stay equal to its property's name if properties
                // are renamed.
                this.OnPropertyChanged("ID");
            }
        }


        /// <summary>
        /// ScheduleID of the record
        /// </summary>
        [DataMember]
        public int ScheduleID
        {
            get { return this.scheduleID; }
            set
            {
                if (this.scheduleID == value) { return; }
                this.scheduleID = value;
                this.OnPropertyChanged("ScheduleID");
            }
        }


        /// <summary>
        /// User ID of the team member.
        /// </summary>
        [DataMember]
        public int UserID
        {
            get { return this.userID; }
            set
            {
                if (this.userID == value) { return; }
                this.userID = value;
                this.OnPropertyChanged("UserID");
            }
        }

        /// <summary>
        /// User name of the team member.
        /// </summary>
        [DataMember]
        public string UserName
        {
            get { return this.userName; }
            set
            {
                // Ordinal comparison: "abc" replaced by "ABC" is a change and notifies; null
                // replaced by null is not.
                if (string.Equals(this.userName, value, StringComparison.Ordinal)) { return; }
                this.userName = value;
                // Only "UserName" is raised here. Unlike ScheduleDetailsResources, this class
                // implements no IItem, so no interface-name notification accompanies it.
                this.OnPropertyChanged("UserName");
            }
        }

        /// <summary>
        /// Last editor of the record.
        /// </summary>
        [DataMember]
        public int EditedBy
        {
            get { return this.editedBy; }
            set
            {
                if (this.editedBy == value) { return; }
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }


        /// <summary>
        /// Name of the last editor of the record.
        /// </summary>
        [DataMember]
        public string EditedByName
        {
            get { return this.editedByName; }
            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal)) { return; }
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Date Time of last edit.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return this.editedTimestamp; }

            set
            {
                // Equality by ticks alone means a value that differs only in DateTimeKind is not
                // stored.
                if (DateTime.Equals(this.editedTimestamp, value)) { return; }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        #endregion



    }
}
