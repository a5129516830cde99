/*
 * Extends a group with edit audit values, a most-recent-activity time and a shortened description
 * for display. Each setter skips unchanged values, and otherwise stores the value and raises
 * change notification with the property name.
 */
namespace Quaveno.Service.Shared.Logbook
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GroupStatusDTO : GroupDTO
    {
        private int editedBy;
        private System.DateTime editedTimestamp;
        private System.Nullable<System.DateTime> mostRecentActivityTimestamp;
        
        /// <summary>
        /// Computed on each read from Description with a limit of 50 and a "..." suffix. It has no
        /// DataMember, so it is not serialized.
        /// </summary>
        public string ShortDescription {
            get {
                return StringExtensions.Truncate(this.Description, 50u, "...");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int EditedBy {
            get {
                return this.editedBy;
            }
            set {
                if ((this.editedBy == value)) {
                    return;
                }
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.DateTime EditedTimestamp {
            get {
                return this.editedTimestamp;
            }
            set {
                // DateTime.Equals compares ticks only, so a value that differs just in Kind is
                // treated as unchanged and is not stored.
                if ((System.DateTime.Equals(this.editedTimestamp, value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<System.DateTime> MostRecentActivityTimestamp {
            get {
                return this.mostRecentActivityTimestamp;
            }
            set {
                // Nullable equality counts two nulls as equal, so clearing an already empty value
                // raises nothing.
                if ((this.MostRecentActivityTimestamp.Equals(value) == true)) {
                    return;
                }
                this.mostRecentActivityTimestamp = value;
                this.OnPropertyChanged("MostRecentActivityTimestamp");
            }
        }
    }
}
