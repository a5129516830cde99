/*
 * Describes one named week of a work calendar: its calendar ID, optional start and end dates, an
 * optional default flag, the WorkSchedule items it contains, and the last editor and edit time.
 * Every setter compares the new value with the current one and returns when they are equal;
 * otherwise it stores the value and calls OnPropertyChanged with the property name. The public
 * Name property serves as the IItem name, since no explicit interface member is declared. Data
 * annotations require Name and cap it at 100 characters when the model is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// Week of a work calendar.
    /// </summary>
    [DataContract]
    public class WeekWorkCalendar : DataValidatingModel, IItem, IEntity
    {

        #region Private Members

        private int id;
        private int workCalendarID;
        private string name;
        private DateTime? weekStart;
        private DateTime? weekEnd;
        /// <summary>
        /// Starts as false rather than null, so a newly constructed week reads IsDefault as false.
        /// DataContractSerializer does not run field initializers, so a deserialized instance
        /// lacking this member reads null.
        /// </summary>
        private bool? isDefault = false;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
        /// <summary>
        /// Holds only the collection reference; adding or removing schedules in place does not go
        /// through the setter and raises no notification from this object.
        /// </summary>
        private ICollection<WorkSchedule> schedules;

        #endregion Private Members


        #region Properties

        /// <summary>
        /// Week work calendar ID.
        /// </summary>
        [DataMember]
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
        /// WorkCalendar of the week.
        /// </summary>
        [DataMember]
        [Required]
        public int WorkCalendarID
        {
            get { return this.workCalendarID; }
            set
            {
                if (this.workCalendarID == value) { return; }
                this.workCalendarID = value;
                this.OnPropertyChanged("WorkCalendarID");
            }
        }

        /// <summary>
        /// Name of the week.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(100)]
        public string Name
        {
            get { return this.name; }
            // Required rejects null, empty or whitespace-only names, and MaxLength(100) rejects
            // names of 101 characters or more. Both apply only when data-annotation validation
            // runs; the setter accepts any string.
            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal)) { return; }
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }


        /// <summary>
        /// WeekStart day.
        /// </summary>
        [DataMember]
        public DateTime? WeekStart
        {
            get { return this.weekStart; }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against a date as
                // different. Clearing a set date notifies, clearing an empty one does not, and
                // between two dates only ticks are compared.
                if (Nullable.Equals(this.weekStart, value)) { return; }
                this.weekStart = value;
                this.OnPropertyChanged("WeekStart");
            }
        }


        /// <summary>
        /// WeekEnd day.
        /// </summary>
        [DataMember]
        public DateTime? WeekEnd
        {
            get { return this.weekEnd; }
            set
            {
                if (Nullable.Equals(this.weekEnd, value)) { return; }
                this.weekEnd = value;
                this.OnPropertyChanged("WeekEnd");
            }
        }

        /// <summary>
        /// IsDefault Week.
        /// </summary>
        [DataMember]
        public bool? IsDefault
        {
            get { return this.isDefault; }
            set
            {
                // A bool? has three states: null, false and true. Changing null to false counts as
                // a change and notifies.
                if (Nullable.Equals(this.isDefault, value)) { return; }
                this.isDefault = value;
                this.OnPropertyChanged("IsDefault");
            }
        }

        /// <summary>
        /// Last editor of the week.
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
                if (DateTime.Equals(this.editedTimestamp, value)) { return; }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Working schedules of the week.
        /// </summary>
        [DataMember]
        public ICollection<WorkSchedule> WorkingSchedules
        {
            get { return this.schedules; }
            set
            {
                // object.Equals defers to the collection's own Equals, which for a
                // List<WorkSchedule> is reference identity. Reassigning the same list is ignored,
                // while a new list with the same items notifies.
                if (object.Equals(this.schedules, value)) { return; }
                this.schedules = value;
                this.OnPropertyChanged("WorkingSchedules");
            }
        }

        #endregion
    }
}
