/*
 * Links a user ID to a schedule detail ID under a record ID, and records who last edited the link
 * and when. Each setter stores a new value only when it differs from the current one, then calls
 * OnPropertyChanged with the property's name, so assigning an equal value raises nothing. The
 * members carry no Order, so DataContractSerializer writes them after any base-class members in
 * ordinal name order: EditedBy, EditedByName, EditedTimestamp, ID, ScheduleDetailID, UserID.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// Scheduling Detail Job Favorite.
    /// </summary>
    [DataContract]
    public class ScheduleDetailsFavorite : DataValidatingModel, IEntity
    {

        #region Private Members

        private int id;
        private int scheduleDetailID;
        private int userID;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        #endregion Private Members

        #region Properties

        /// <summary>
        /// ID of the Resource
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return this.id; }
            set
            {
                // The early return keeps repeated assignments of the same ID, including the
                // default 0, from raising a change notification.
                if (this.id == value) { return; }
                this.id = value;
                // The literal has to be kept equal to the property name if the property is ever
                // renamed.
                this.OnPropertyChanged("ID");
            }
        }


        /// <summary>
        /// ScheduleDetailID of the Resource
        /// </summary>
        [DataMember]
        public int ScheduleDetailID
        {
            get { return this.scheduleDetailID; }
            set
            {
                if (this.scheduleDetailID == value) { return; }
                this.scheduleDetailID = value;
                this.OnPropertyChanged("ScheduleDetailID");
            }
        }


        /// <summary>
        /// User ID of Resource.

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
        /// Last editor of the favorite.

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
        /// Name of the LAst Editor.

        /// </summary>
        [DataMember]
        public string EditedByName
        {
            get { return this.editedByName; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a
                // change and notifies. Two nulls compare equal and do not notify.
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
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind (UTC versus local) is treated as unchanged and is not stored.
                if (DateTime.Equals(this.editedTimestamp, value)) { return; }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        #endregion


    }
}
