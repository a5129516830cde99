/*
 * Records a user's share of a schedule detail: the user's ID and name, a float percentage, and who
 * last edited the row and when. Setters store a value only when it differs, then call
 * OnPropertyChanged with the changed name. The user name is also exposed as the IItem name through
 * an explicit interface member that reads and writes UserName. A name change made either way
 * therefore raises notifications for both the interface name and UserName. Order values 1 to 8 fix
 * the serialized sequence.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// Scheduling Detail Resources.
    /// </summary>
    [DataContract]
    public class ScheduleDetailsResources : DataValidatingModel, IItem, IEntity
    {

        #region Private Members

        private int id;
        private int scheduleDetailID;
        private int userID;
        private string userName;
        private float percentage;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        #endregion Private Members

        #region Properties

        /// <summary>
        /// ID of the Resource
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return this.id; }
            set
            {
                if (this.id == value) { return; }
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }


        /// <summary>
        /// ScheduleDetailsID of the Resource
        /// </summary>
        [DataMember(Order = 2)]
        public int ScheduleDetailsID
        {
            // The property is ScheduleDetailsID while its field is scheduleDetailID. Both the
            // serialized member name and the notification string follow the property name.
            get { return this.scheduleDetailID; }
            set
            {
                if (this.scheduleDetailID == value) { return; }
                this.scheduleDetailID = value;
                this.OnPropertyChanged("ScheduleDetailsID");
            }
        }


        /// <summary>
        /// User ID of Resource.
        /// </summary>
        [DataMember(Order = 3)]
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
        /// User NAme of Resource.
        /// </summary>
        [DataMember(Order = 4)]
        public string UserName
        {
            get { return this.userName; }
            set
            {
                if (string.Equals(this.userName, value, StringComparison.Ordinal)) { return; }
                this.userName = value;
                // A UserName change also changes what IItem.Name returns, so a notification under
                // this interface-qualified name is raised first, followed by the plain property
                // name.
                this.OnPropertyChanged("Quaveno.Service.Shared.Common.IName.Name");
                this.OnPropertyChanged("UserName");
            }
        }


        /// <summary>
        /// Percentage of the Resource.
        /// </summary>
        [DataMember(Order = 5)]
        public float Percentage
        {
            get { return this.percentage; }
            set
            {
                // Exact float comparison: 12.5 replacing 12.5 raises nothing. NaN never equals
                // itself, so assigning NaN again always stores and notifies. Any float is
                // accepted, negative values included.
                if (this.percentage == value) { return; }
                this.percentage = value;
                this.OnPropertyChanged("Percentage");
            }
        }



        /// <summary>
        /// Last editor of the Resource.
        /// </summary>
        [DataMember(Order = 6)]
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
        [DataMember(Order = 7)]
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
        [DataMember(Order = 8)]
        public DateTime EditedTimestamp
        {
            get { return this.editedTimestamp; }

            set
            {
                if (DateTime.Equals(this.editedTimestamp, value)) { return; }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }


        #region IItem Members

        /// <summary>
        /// Explicit implementation: this name is reachable only through an IItem reference and has
        /// no field of its own.
        /// </summary>
        string IItem.Name
        {
            get { return this.UserName; }
            set
            {
                // Compares against the current name read through the interface, which is UserName.
                // Returning early also keeps the extra "Name" notification from firing.
                if (string.Equals(((IItem)this).Name, value, StringComparison.Ordinal)) { return; }
                this.UserName = value;
                // Assigning UserName has already raised two notifications, so setting "B" over "A"
                // through IItem yields three in total.
                this.OnPropertyChanged("Name");
            }
        }

        #endregion

        #endregion
    }
}
