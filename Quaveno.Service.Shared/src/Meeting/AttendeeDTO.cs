/*
 * Holds one meeting attendee: links to the meeting, user, company and position, the attendee's
 * role, attendance, participation and permission level, an archive flag, and last-edit details.
 * Each setter stores the value and calls OnPropertyChanged with the property's name only when the
 * value differs from the stored one. Several IDs are paired with a text property that carries the
 * same Display name, such as UserID with UserName and CompanyID with CompanyName. No DataMember
 * here sets an Order, so the data contract serializer writes the members alphabetically by name.
 */
using Ralronix.Domain.Common;


using Quaveno.Service.Shared.Account.Permissions;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    /// <summary>
    /// Represents Attendee record from Attendees table in database.
    /// </summary>
    [DataContract]
    public class AttendeeDTO : DataValidatingModel, IEntity, IEntity<int>
    {
        /// <summary>
        /// Backing fields are hidden from debugger windows, and each property below reads and
        /// writes exactly one of them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int meetingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int userId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string companyName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? companyId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AttendeeRole meetingRole;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AttendeeAttendance attendance;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string comment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isArchived;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AttendeeParticipationPlace? participationPlace;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AttendeeParticipationLevel? participationLevel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MeetingAttendee permissionLevel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? positionHeldId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string positionHeld;

        /// <summary>
        /// PK of Attendeet.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return id; }
            set
            {
                // Comparing first keeps a repeated assignment of the same ID from raising a change
                // notification.
                if (id != value)
                {
                    id = value;
                    // The literal must match the property name, and the compiler does not check
                    // it, so a rename has to update both.
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// FK of Meeting.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Meeting", ResourceType = typeof(Strings))]
        public int MeetingID
        {
            get { return meetingId; }
            set
            {
                if (meetingId != value)
                {
                    meetingId = value;
                    OnPropertyChanged("MeetingID");
                }
            }
        }

        /// <summary>
        /// FK to Attende user;
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Attendee", ResourceType = typeof(Strings))]
        public int UserID
        {
            get { return userId; }
            set
            {
                // MeetingID and UserID both set AutoGenerateField = false, while UserName carries
                // the same Attendee label for display.
                if (userId != value)
                {
                    userId = value;
                    OnPropertyChanged("UserID");
                }
            }
        }

        /// <summary>
        /// FullName of the attendee user.Also used in code side.
        /// </summary>
        [DataMember]
        [Display(Name ="Attendee",ResourceType =typeof(Strings))]
        public string UserName
        {
            // No validation attribute limits UserName; of the strings here only Comment has a
            // length cap.
            get { return userName; }
            set
            {
                if (userName != value)
                {
                    // String != compares contents, so switching between null and an empty string
                    // notifies, but an equal string in a new instance does not.
                    userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Company name of the attendee user
        /// </summary>
        [DataMember]
        [Display(Name = "Company", ResourceType = typeof(Strings))]
        public string CompanyName
        {
            get { return companyName; }
            set
            {
                // CompanyName and CompanyID share the Company label, and neither sets
                // AutoGenerateField = false.
                if (companyName != value)
                {
                    companyName = value;
                    OnPropertyChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// Company id of the attendee user
        /// </summary>
        [DataMember]
        [Display(Name = "Company", ResourceType = typeof(Strings))]
        public int? CompanyID
        {
            get { return companyId; }
            set
            {
                // CompanyID is nullable, and the lifted != treats null and any number as
                // different, so clearing it after a value notifies while null to null does not.
                if (companyId != value)
                {
                    companyId = value;
                    OnPropertyChanged("CompanyID");
                }
            }
        }

        /// <summary>
        /// Role of the user for the meeting organization
        /// </summary>
        [DataMember]
        [Display(Name = "Role", ResourceType = typeof(Strings))]
        public AttendeeRole MeetingRole
        {
            // MeetingRole and Attendance are non-nullable enums, so an instance never assigned
            // holds the enum's zero value.
            get { return meetingRole; }
            set
            {
                // Enum != compares underlying numbers, so two enum names sharing a number count as
                // equal and raise nothing.
                if (meetingRole != value)
                {
                    meetingRole = value;
                    OnPropertyChanged("MeetingRole");
                }
            }
        }

        /// <summary>
        /// Attendance status of the role
        /// </summary>
        [DataMember]
        [Display(Name = "Attendance", ResourceType = typeof(Strings))]
        public AttendeeAttendance Attendance
        {
            get { return attendance; }
            set
            {
                if (attendance != value)
                {
                    attendance = value;
                    OnPropertyChanged("Attendance");
                }
            }
        }

        /// <summary>
        /// Comment of the attendee
        /// </summary>
        [DataMember]
        [Display(Name = "Comment", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Comment
        {
            get { return comment; }
            set
            {
                // Comment fails validation above 50 characters, while a null comment passes
                // MaxLength.
                if (comment != value)
                {
                    comment = value;
                    OnPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Value to indicate whether Attendee is archived.
        /// </summary>
        [DataMember]
        [Display(Name = "Archived",ResourceType = typeof(Strings))]
        public bool IsArchived
        {
            get { return isArchived; }
            set
            {
                if (isArchived != value)
                {
                    isArchived = value;
                    OnPropertyChanged("IsArchived");
                }
            }
        }

        /// <summary>
        /// FK identifying createdby user
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                // EditedBy sets AutoGenerateField = false, while EditedByName, which shares the
                // EditedBy label, does not.
                if (editedBy != value)
                {
                    editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }

        /// <summary>
        /// Createdby user name
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return editedByName; }
            set
            {
                if (editedByName != value)
                {
                    editedByName = value;
                    OnPropertyChanged("EditedByName");
                }
            }
        }

        /// <summary>
        /// TimeStamp of creeation
        /// </summary>
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime != compares ticks only, so a value with equal ticks but a different
                // Kind is not stored and the old Kind stays.
                if (editedTimestamp != value)
                {
                    editedTimestamp = value;
                    OnPropertyChanged("EditedTimestamp");
                }
            }
        }
        /// <summary>
        /// Place where the attendee participates in a meeting
        /// </summary>
        [DataMember]
        [Display(Name = "ParticipationPlace", ResourceType = typeof(Strings))]
        public AttendeeParticipationPlace? ParticipationPlace
        {
            // ParticipationPlace and ParticipationLevel are nullable enums, so null stands apart
            // from every value including zero, and any change between null and a value notifies.
            get { return participationPlace; }
            set
            {
                if (participationPlace != value)
                {
                    participationPlace = value;
                    OnPropertyChanged("ParticipationPlace");
                }
            }
        }

        /// <summary>
        /// Value to indicate whether the attendee has participated a meeting
        /// </summary>
        [DataMember]
        [Display(Name = "ParticipationLevel", ResourceType = typeof(Strings))]
        public AttendeeParticipationLevel? ParticipationLevel
        {
            get { return participationLevel; }
            set
            {
                if (participationLevel != value)
                {
                    participationLevel = value;
                    OnPropertyChanged("ParticipationLevel");
                }
            }
        }

        /// <summary>
        /// PermissionLevel of attendee in meeting
        /// </summary>
        [DataMember]
        [Display(Name = "PermissionLevel", ResourceType = typeof(Strings))]
        public MeetingAttendee PermissionLevel
        {
            get { return permissionLevel; }
            set
            {
                // PermissionLevel is typed as MeetingAttendee from the Account.Permissions
                // namespace and, being non-nullable, defaults to its zero value.
                if (permissionLevel != value)
                {
                    permissionLevel = value;
                    OnPropertyChanged("PermissionLevel");
                }
            }
        }

        /// <summary>
        /// attendee employment id.
        /// </summary>
        [DataMember]
        [Display(Name = "PositionHeld", ResourceType = typeof(Strings))]
        public int? PositionHeldId
        {
            get { return positionHeldId; }
            set
            {
                // PositionHeldId and PositionHeld share the PositionHeld label, but each is set on
                // its own, so nothing here keeps the text in step with the ID.
                if (positionHeldId != value)
                {
                    positionHeldId = value;
                    OnPropertyChanged("PositionHeldId");
                }
            }
        }

        /// <summary>
        /// Position held by attendee
        /// </summary>
        [DataMember]
        [Display(Name = "PositionHeld", ResourceType = typeof(Strings))]
        public string PositionHeld
        {
            get { return positionHeld; }
            set
            {
                if (positionHeld != value)
                {
                    positionHeld = value;
                    OnPropertyChanged("PositionHeld");
                }
            }
        }
    }
}
