/*
 * Serializable, bindable variable type record with validation metadata for its name and comments.
 * Every setter stores the new value and raises OnPropertyChanged with the property name only when
 * the value differs. Display attributes take their labels from GalraTec.Strings by resource name.
 * Members have no Order, so the data contract serializer writes them alphabetically.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class VariableType : DataValidatingModel, IItem, Common.IRatable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _comments;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO _rating;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                 if (_id == value) return;

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Name must be non-empty, not whitespace only, and at most 50 characters. A 51-character
        /// name fails validation, yet the setter still stores it, because validation runs
        /// separately.
        /// </summary>
        [DataMember]
        [Required(
            AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(Name = "VariableType", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged("Name");
            }
        }


        /// <summary>
        /// Optional: null passes, and only lengths over 100 characters fail.
        /// </summary>
        [DataMember]
        [MaxLength(100)]
        [Display(Name = "Comments", ResourceType = typeof(GalraTec.Strings))]
        public string Comments
        {
            get { return _comments; }
            set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal)) return;

                _comments = value;
                OnPropertyChanged("Comments");
            }
        }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int? EditedBy
        {
            get { return _editedBy; }
            set
            {
                // Compares through the getter with lifted equality, so null to null is unchanged
                // and null to 7 notifies.
                if (EditedBy == value) return;

                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Shares the EditedBy resource label with the EditedBy property, so both show the same
        /// caption.
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // DateTime equality looks only at ticks. A value that differs only in Kind is
                // ignored, and the old Kind stays.
                if (_editedTimestamp == value) return;

                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DataMember]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public RatingDTO Rating
        {
            get { return _rating; }
            set
            {
                // Static Equals returns true for the same reference or for two nulls. Otherwise it
                // defers to RatingDTO's Equals, so that method decides whether a replacement
                // notifies.
                if (Equals(_rating, value)) return;

                _rating = value;
                OnPropertyChanged("Rating");
            }
        }
    }
}
