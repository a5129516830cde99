/*
 * Holds a team record for data-contract serialization: its name, who last edited it and when, a
 * rating, and its member list. Each setter compares the incoming value with its backing field and
 * returns early if they are equal. Otherwise it stores the value and calls OnPropertyChanged with
 * the property's name, so assigning an equal value raises nothing. Only DataMember properties
 * travel through serialization, and the member collection is not one of them.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class Team : DataValidatingModel, IItem, Common.IRatable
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        /// <summary>
        /// Required with empty strings disallowed rejects null, "" and whitespace-only text, and a
        /// 51-character name exceeds MaxLength(50).
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "Team")]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name == value)
                    return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;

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

        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind counts as unchanged and the stored Kind stays.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public System.DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _EditedTimestamp;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Rating")]
        public RatingDTO Rating
        {
            get { return _Rating; }
            set
            {
                // object.Equals treats two nulls as equal and otherwise defers to the stored
                // value's Equals, so an equal RatingDTO leaves the old reference in place.
                if (object.Equals(_Rating, value))
                    return;
                _Rating = value;
                OnPropertyChanged("Rating");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO _Rating;

        /// <summary>
        /// No initializer sets this, so it is null until assigned, and IgnoreDataMember keeps it
        /// out of serialized data, so a deserialized Team also arrives with it null.
        /// </summary>
        [IgnoreDataMember]
        public ICollection<TeamMember> Members
        {
            get { return _Members; }
            set
            {
                if (object.Equals(Members, value))
                    return;
                _Members = value;
                OnPropertyChanged("Members");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<TeamMember> _Members;
    }
}
