/*
 * Holds one meeting decision: an optional key, the meeting and optional agenda it belongs to, its
 * text, an archive flag, and last-edit details. Each setter, written on one line, stores the value
 * and calls OnPropertyChanged with the property's name only when it differs from the stored one.
 * The decision text is required and may run to 500 characters.
 */
using Ralronix.Domain.Common;

using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    public class DecisionDTO : DataValidatingModel
    {
        /// <summary>
        /// Backing fields are hidden from debugger windows, and each property reads and writes one
        /// of them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int meetingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? agendaId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isArchived;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;

        /// <summary>
        /// PK of Decision.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? ID
        {
            get { return id; }
            // ID is nullable, so an instance can carry no key, and the lifted != treats null and 0
            // as different, so moving between them notifies.
            set { if (id != value) { id = value; OnPropertyChanged("ID"); } }
        }

        /// <summary>
        /// FK of Meeting.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Meeting", ResourceType = typeof(Strings))]
        public int MeetingID
        {
            get { return meetingId; }
            set { if (meetingId != value) { meetingId = value; OnPropertyChanged("MeetingID"); } }
        }

        /// <summary>
        /// Name of Decision.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name ="Decision", ResourceType = typeof(Strings))]
        [MaxLength(500)]
        public string Name
        {
            get { return name; }
            // Validation rejects null, empty or whitespace-only text and text over 500 characters,
            // ten times the cap used on the other names here.
            set { if (name != value) { name = value; OnPropertyChanged("Name"); } }
        }

        /// <summary>
        /// FK of Agenda.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Agenda", ResourceType = typeof(Strings))]
        public int? AgendaID
        {
            get { return agendaId; }
            // AgendaID is nullable, so a decision can hold no agenda link, while MeetingID, a
            // plain int, always holds a value and is 0 until set.
            set { if (agendaId != value) { agendaId = value; OnPropertyChanged("AgendaID"); } }
        }

        /// <summary>
        /// Value to indicate whether Decision is archived.
        /// </summary>
        [DataMember]
        [Display(Name = "Archived", ResourceType = typeof(Strings))]
        public bool IsArchived
        {
            get { return isArchived; }
            set { if (isArchived != value) { isArchived = value; OnPropertyChanged("IsArchived"); } }
        }

        /// <summary>
        /// FK identifying createdby user
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get { return editedBy; }
            // EditedBy sets AutoGenerateField = false, while EditedByName, which shares the
            // EditedBy label, stays visible.
            set { if (editedBy != value) { editedBy = value; OnPropertyChanged("EditedBy"); } }
        }

        /// <summary>
        /// Createdby user name
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return editedByName; }
            set { if (editedByName != value) { editedByName = value; OnPropertyChanged("EditedByName"); } }
        }

        /// <summary>
        /// TimeStamp of creation
        /// </summary>
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            // DateTime != compares ticks only, so a value with equal ticks but another Kind is not
            // stored and the old Kind stays.
            set { if (editedTimestamp != value) { editedTimestamp = value; OnPropertyChanged("EditedTimestamp"); } }
        }
    }
}
