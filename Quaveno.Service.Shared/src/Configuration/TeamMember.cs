/*
 * Describes one user's membership in a team for data-contract serialization. It carries both the
 * numeric team and user IDs and their display names, alongside the editor and the edit time. Each
 * setter stores a new value and calls OnPropertyChanged with its property name only when the value
 * differs from the backing field. Unlike Team, none of these properties carry Required or
 * MaxLength attributes.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TeamMember : DataValidatingModel
    {
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Backing fields are hidden from the debugger's variable view, so an inspected instance
        /// shows each value once, through its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        /// <summary>
        /// TeamID and Team are independent properties, and setting one never updates the other, so
        /// code changing the team must set both to keep ID and name in step.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Team")]
        public int TeamID
        {
            get { return _TeamID; }
            set
            {
                if (_TeamID == value)
                    return;
                _TeamID = value;
                OnPropertyChanged("TeamID");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TeamID;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Team")]
        public string Team
        {
            get { return _Team; }
            set
            {
                if (_Team == value)
                    return;
                _Team = value;
                OnPropertyChanged("Team");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Team;

        /// <summary>
        /// UserID and UserName are likewise stored separately, and an instance whose UserID was
        /// never set carries the int default 0.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "TeamMember")]
        public int UserID
        {
            get { return _UserID; }
            set
            {
                if (_UserID == value)
                    return;
                _UserID = value;
                OnPropertyChanged("UserID");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _UserID;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "TeamMember")]
        public string UserName
        {
            get { return _UserName; }
            set
            {
                // String == compares characters ordinally, so changing "abc" to "ABC" triggers the
                // notification, while a different string object with the same characters does not.
                if (_UserName == value)
                    return;
                _UserName = value;
                OnPropertyChanged("UserName");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UserName;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (_EditedByName == value)
                    return;
                _EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public System.DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // The DateTime default is DateTime.MinValue, so an instance whose edit time was
                // never set reports that value rather than null.
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _EditedTimestamp;
    }
}
