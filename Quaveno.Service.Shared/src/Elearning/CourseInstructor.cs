/*
 * Links one user as an instructor to a course availability, as a change-notifying data contract
 * whose setters store into hidden fields and raise OnPropertyChanged only on a real change.
 * CourseAvailability.CheckSubscriptionAvailability matches UserID against the current user to set
 * its instructor flag, and that flag in turn opens the questions tab. The editor fields record who
 * last changed the entry and when.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Elearning
{
    [DataContract]
    public class CourseInstructor : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __courseAvailabilityId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __userID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string __instructorName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string __editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime __editedTimestamp;

        /// <summary>
        /// Order fixes the serialized sequence of members; all seven members of this class are
        /// serialized.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return this.__id;
            }
            set
            {
                if (this.__id == value)
                {
                    return;
                }
                this.__id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// This is only an int key; no CourseAvailability object is kept, and the key is not
        /// checked against the availability whose Instructors collection holds this entry.
        /// </summary>
        [DataMember(Order = 2)]
        public int CourseAvailabilityId
        {
            get
            {
                return this.__courseAvailabilityId;
            }
            set
            {
                if (this.__courseAvailabilityId == value)
                {
                    return;
                }
                this.__courseAvailabilityId = value;
                this.OnPropertyChanged("CourseAvailabilityId");
            }
        }

        /// <summary>
        /// This is required in the contract, so input without it fails deserialization rather than
        /// leaving 0. CheckSubscriptionAvailability would compare that 0 against the current user
        /// like any other ID.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public int UserID
        {
            get
            {
                return this.__userID;
            }
            set
            {
                if (this.__userID == value)
                {
                    return;
                }
                this.__userID = value;
                this.OnPropertyChanged("UserID");
            }
        }

        /// <summary>
        /// The label comes from the Instructors resource entry. The ordinal comparison means a
        /// change only in letter case still counts as a change and notifies.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = nameof(GalraTec.Strings.Instructors), ResourceType = typeof(GalraTec.Strings))]
        public string InstructorName
        {
            get
            {
                return this.__instructorName;
            }
            set
            {
                if (string.Equals(this.__instructorName, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.__instructorName = value;
                this.OnPropertyChanged("InstructorName");
            }
        }

        [DataMember(Order = 5)]
        public int EditedBy
        {
            get
            {
                return this.__editedBy;
            }
            set
            {
                if (this.__editedBy == value)
                {
                    return;
                }
                this.__editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// EditedByName is stored independently of EditedBy, and neither setter updates the other,
        /// so callers must keep the ID and the name consistent.
        /// </summary>
        [DataMember(Order = 6)]
        [Display(Name = nameof(GalraTec.Strings.EditedBy), ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get
            {
                return this.__editedByName;
            }
            set
            {
                if (string.Equals(this.__editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.__editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        [DataMember(Order = 7)]
        [Display(Name = nameof(GalraTec.Strings.EditedTimestamp), ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get
            {
                return this.__editedTimestamp;
            }
            set
            {
                // Compares ticks only and ignores Kind, as in the other timestamp setters.
                if (DateTime.Equals(this.__editedTimestamp, value))
                {
                    return;
                }
                this.__editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
