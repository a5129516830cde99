/*
 * Stores a planned start and end time for a schedule detail under a record ID, with the last
 * editor's ID, name and edit time. Each setter skips a value equal to the current one; otherwise
 * it stores the value and calls OnPropertyChanged with the property name. The members have no
 * Order, so DataContractSerializer emits them after any base-class members in ordinal name order.
 * That order places PlannedEndTimestamp before PlannedStartTimestamp.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// SchedulePlannedTimestamp.
    /// </summary>
    [DataContract]
    public class SchedulePlannedTimestamp : DataValidatingModel
    {

        #region Private Members

        private int id;
        private int scheduleDetailsID;
        /// <summary>
        /// Start and end are set independently, and nothing here keeps the start at or before the
        /// end. Setting both produces two separate notifications, and between them the pair can
        /// hold a start later than the end.
        /// </summary>
        private DateTime plannedStartTimestamp;
        private DateTime plannedEndTimestamp;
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
                this.OnPropertyChanged("ID");
            }
        }


        /// <summary>
        /// Schedule Detail ID of the record
        /// </summary>
        [DataMember]
        public int ScheduleDetailsID
        {
            get { return this.scheduleDetailsID; }
            set
            {
                if (this.scheduleDetailsID == value) { return; }
                this.scheduleDetailsID = value;
                // The notification uses the plural "ScheduleDetailsID", matching this property
                // rather than the singular ScheduleDetailID used by the feedback and favorite
                // classes.
                this.OnPropertyChanged("ScheduleDetailsID");
            }
        }

        /// <summary>
        /// PlannedStartTimestamp.
        /// </summary>
        [DataMember]
        public DateTime PlannedStartTimestamp
        {
            get { return this.plannedStartTimestamp; }
            set
            {
                // DateTime.Equals looks only at ticks, so 08:00 UTC and 08:00 local with equal
                // ticks count as the same, and the Kind of the new value is not kept.
                if (DateTime.Equals(this.plannedStartTimestamp, value)) { return; }
                this.plannedStartTimestamp = value;
                this.OnPropertyChanged("PlannedStartTimestamp");
            }
        }

        /// <summary>
        /// PlannedEndTimestamp.
        /// </summary>
        [DataMember]
        public DateTime PlannedEndTimestamp
        {
            get { return this.plannedEndTimestamp; }
            set
            {
                // The same ticks-only rule applies to the end time, independently of the start.
                if (DateTime.Equals(this.plannedEndTimestamp, value)) { return; }
                this.plannedEndTimestamp = value;
                this.OnPropertyChanged("PlannedEndTimestamp");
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
                // Ordinal, case-sensitive comparison: null replacing null is ignored, while null
                // replacing text is a change.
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
                // The edit timestamp is not updated automatically when other properties change;
                // callers set it themselves.
                if (DateTime.Equals(this.editedTimestamp, value)) { return; }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        #endregion



    }
}
