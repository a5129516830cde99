/*
 * Holds one guest entry of a meeting as a bindable, serializable record. Each property wraps a
 * private field and calls OnPropertyChanged, inherited from DataValidatingModel, only when the
 * assigned value differs from the stored one. The attributes carry the rest of the behaviour:
 * DataMember marks members for serialization, Display supplies resource-keyed labels and hides
 * some fields from generated UI, and Required with Range state the only validation rule, on
 * UserID. No setter touches another property, so they can be set in any order.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Account.Permissions;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting {
    public class GuestDTO : DataValidatingModel, IEntity, IEntity<int> {
        /// <summary>
        /// DebuggerBrowsable Never hides every backing field from debugger variable windows, so a
        /// watch shows only the properties. In the shown code each field is read and written only
        /// through its own property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int meetingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int userId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string guestName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string companyName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string positionHeldName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MeetingAttendee permissionLevel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isArchived;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;

        /// <summary>
        /// AutoGenerateField false keeps ID out of UI that builds its fields from Display metadata,
        /// while DataMember still marks it for serialization.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID {
            get => this.id;
            set {
                // The equality guard keeps a repeated assignment silent: setting ID to 5 when it
                // is already 5 returns before OnPropertyChanged, so bound views neither refresh
                // nor echo the value back. The string passed to OnPropertyChanged must match the
                // property name, so renaming a property means renaming that literal as well.
                if ((this.id == value)) {
                    return;
                }
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Meeting", ResourceType = typeof(GalraTec.Strings))]
        public int MeetingID {
            get => this.meetingId;
            set {
                if ((this.meetingId == value)) {
                    return;
                }
                this.meetingId = value;
                this.OnPropertyChanged("MeetingID");
            }
        }
        /// <summary>
        /// Required adds nothing for an int, which can never be null, so Range does the real check.
        /// The default 0, or any negative id, falls outside 1 to 2147483647 (int.MaxValue) and is
        /// described by the XFieldIsRequired resource message, so an unset user reads as a missing
        /// field.
        /// </summary>
        [DataMember]
        [Required]
        [Display(AutoGenerateField = false, Name = "Guest", ResourceType = typeof(GalraTec.Strings))]
        [Range(1, 2147483647, ErrorMessageResourceName="XFieldIsRequired", ErrorMessageResourceType=typeof(GalraTec.Strings))]
        public int UserID {
            get => this.userId;
            set {
                if ((this.userId == value)) {
                    return;
                }
                this.userId = value;
                this.OnPropertyChanged("UserID");
            }
        }
        [DataMember]
        [Display(Name = "Guest", ResourceType = typeof(GalraTec.Strings))]
        public string GuestName {
            get => this.guestName;
            set {
                // Strings compare ordinally, so case matters. Changing "Smith" to "SMITH" raises
                // GuestName, while assigning null over null does not.
                if ((string.Equals(this.guestName, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.guestName = value;
                this.OnPropertyChanged("GuestName");
            }
        }
        [DataMember]
        [Display(Name = "Company", ResourceType = typeof(GalraTec.Strings))]
        public string CompanyName {
            get => this.companyName;
            set {
                if ((string.Equals(this.companyName, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.companyName = value;
                this.OnPropertyChanged("CompanyName");
            }
        }
        [DataMember]
        [Display(Name = "Position", ResourceType = typeof(GalraTec.Strings))]
        public string PositionHeldName {
            get => this.positionHeldName;
            set {
                if ((string.Equals(this.positionHeldName, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.positionHeldName = value;
                this.OnPropertyChanged("PositionHeldName");
            }
        }
        [DataMember]
        [Display(Name = "PermissionLevel", ResourceType = typeof(GalraTec.Strings))]
        public MeetingAttendee PermissionLevel {
            get => this.permissionLevel;
            set {
                if ((this.permissionLevel == value)) {
                    return;
                }
                this.permissionLevel = value;
                this.OnPropertyChanged("PermissionLevel");
            }
        }
        [DataMember]
        [Display(Name = "Archived", ResourceType = typeof(GalraTec.Strings))]
        public bool IsArchived {
            get => this.isArchived;
            set {
                if ((this.isArchived == value)) {
                    return;
                }
                this.isArchived = value;
                this.OnPropertyChanged("IsArchived");
            }
        }
        /// <summary>
        /// EditedBy is a plain int, not nullable, so an unset editor reads as 0. EditedByName is a
        /// separate field that this setter leaves untouched.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy {
            get => this.editedBy;
            set {
                if ((this.editedBy == value)) {
                    return;
                }
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName {
            get => this.editedByName;
            set {
                if ((string.Equals(this.editedByName, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp {
            get => this.editedTimestamp;
            set {
                // DateTime.Equals compares ticks only and ignores Kind, so replacing a local time
                // with a UTC value of the same ticks raises no change event.
                if ((System.DateTime.Equals(this.editedTimestamp, value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
