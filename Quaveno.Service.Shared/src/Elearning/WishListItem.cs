using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
    /// <summary>
    /// WishListItem used in WishList
    /// </summary>
    [DataContract]
    public class WishListItem : DataValidatingModel
    {
        /// <summary>
        /// Every property setter in this class returns early when the new value equals the stored
        /// one, so OnPropertyChanged is raised only on a real change and bound views do not refresh
        /// for no-op writes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _CourseID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CourseName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        /// <summary>
        /// Gets or sets the identity.
        /// </summary>
        /// <value>
        /// The identity.
        /// </value>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            // Name passed to OnPropertyChanged must match the property name exactly, or bindings
            // listening for "ID" will never hear the change.
            set
            {
                if (_ID == value)
                    return;

                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the identity of the Course.
        /// </summary>
        /// <value>
        /// The identity of the Course.
        /// </value>
        [DataMember(IsRequired = true, Order = 2)]
        public int CourseID
        {
            get { return _CourseID; }
            set
            {
                if (_CourseID == value)
                    return;

                _CourseID = value;
                OnPropertyChanged("CourseID");
            }
        }

        /// <summary>
        /// Gets or sets the name of the Course.
        /// </summary>
        /// <value>
        /// The name of the Course.
        /// </value>
        [DataMember(Order = 3)]
        [Display(Name = "Course", ResourceType = typeof(Strings))]
        public string CourseName
        {
            get { return _CourseName; }
            set
            {
                // Ordinal comparison treats strings differing only in case or culture as
                // different, and two nulls as equal, so setting null over null raises nothing.
                if (string.Equals(_CourseName, value, StringComparison.Ordinal))
                    return;

                _CourseName = value;
                OnPropertyChanged("CourseName");
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>
        /// The edited by.
        /// </value>
        [DataMember(Order = 4)]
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

        /// <summary>
        /// Gets or sets the name of the edited by.
        /// </summary>
        /// <value>
        /// The name of the edited by.
        /// </value>
        [DataMember(Order = 5)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal))
                    return;

                _EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>
        /// The edited timestamp.
        /// </value>
        [DataMember(Order = 6)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as equal and raises no notification.
                if (_EditedTimestamp == value)
                    return;

                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
