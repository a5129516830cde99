/*
 * Holds comment text attached to a schedule detail ID, plus who last edited it and when, as a
 * change-notifying data contract. Each setter ignores a value equal to the current one; otherwise
 * it stores the value and calls OnPropertyChanged with the property name. Explicit Order values 1
 * to 6 fix the serialized sequence as ID, ScheduleDetailID, Comments, EditedBy, EditedByName,
 * EditedTimestamp, whatever the member names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;


namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// Scheduling Detail Feedback.
    /// </summary>
    [DataContract]
    public class ScheduleDetailsFeedback : DataValidatingModel
    {

        #region Private Members

        /// <summary>
        /// Each field backs one property and is assigned only in that property's setter, so every
        /// change made here passes the equality check first.
        /// </summary>
        private int id;
        private int scheduleDetailID;
        private string comments;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        #endregion Private Members

        #region Properties

        /// <summary>
        /// ID of the record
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
        /// Schedule Detail ID of the record
        /// </summary>
        [DataMember(Order = 2)]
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
        /// Comments of the feedback.
        /// </summary>
        [DataMember(Order = 3)]
        [Required]
        public string Comments
        {
            get { return this.comments; }
            // Required rejects null, empty or whitespace-only text when the object is validated
            // through data annotations. The setter itself accepts any value, null included.
            set
            {
                // Comparison is ordinal, so a change in letter case alone counts as a new value
                // and notifies.
                if (string.Equals(this.comments, value, StringComparison.Ordinal)) { return; }
                this.comments = value;
                this.OnPropertyChanged("Comments");
            }
        }

        /// <summary>
        /// Last editor of the feedback.
        /// </summary>
        [DataMember(Order = 4)]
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
        [DataMember(Order = 5)]
        public string EditedByName
        {
            get { return this.editedByName; }
            set
            {
                // A null name replacing null is ignored, while null replacing text is a change and
                // notifies.
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal)) { return; }
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }

        }

        /// <summary>
        /// Date Time of last edit.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime EditedTimestamp
        {
            get { return this.editedTimestamp; }

            set
            {
                // Equality is by ticks only, so reassigning the same instant with a different
                // DateTimeKind leaves the stored Kind unchanged.
                if (DateTime.Equals(this.editedTimestamp, value)) { return; }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        #endregion


    }
}
