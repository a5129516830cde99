/*
 * Holds a named, described item that is tied to a subject through SubjectID and SubjectName, and
 * it also implements IDescribedItem. Each setter compares the new value with its backing field,
 * returns early when they are equal, and otherwise stores it and calls OnPropertyChanged with the
 * property name. DataMember Order numbers 1 to 10 fix the serialization sequence. IsRequired is
 * set only on Name, Order and SubjectID, so DataContractSerializer rejects a payload that lacks
 * any of those three. Every other member deserializes to its default when absent.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.SWP
{
    [DataContract]
    public class SimpleAssociatedItem : DataValidatingModel, IDescribedItem
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so inspecting an instance shows only the
        /// public properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _order;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _subjectId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subjectName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _showToWorkPermit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(this.ID));
            }
        }

        /// <summary>
        /// IsRequired demands the element during deserialization but accepts a nil value.
        /// MaxLengthAttribute treats null as valid, so a null Name passes, while a 51-character
        /// Name fails validation.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true), MaxLength(50)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison is case-sensitive, so replacing "Valve" with "valve" is a
                // change and calls OnPropertyChanged.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// Description is optional on the wire and capped at 200 characters when validated. A null
        /// Description passes that check.
        /// </summary>
        [DataMember(Order = 3), MaxLength(200)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(nameof(this.Description));
            }
        }

        /// <summary>
        /// The byte range limits the position to 0 through 255. A missing element fails
        /// deserialization rather than defaulting to 0.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        [Display(Name = nameof(Strings.Order), ResourceType = typeof(Strings))]
        public byte Order
        {
            get => _order;
            set
            {
                if (_order == value) return;
                _order = value;
                OnPropertyChanged(nameof(this.Order));
            }
        }

        /// <summary>
        /// SubjectID is required on the wire, so a payload without it throws on deserialization
        /// instead of producing 0. It carries no Display attribute, as is also true of ID.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        public int SubjectID
        {
            get => _subjectId;
            set
            {
                if (_subjectId == value) return;
                _subjectId = value;
                OnPropertyChanged(nameof(this.SubjectID));
            }
        }

        /// <summary>
        /// SubjectName is not required and has no MaxLength, so it may be absent or null without
        /// affecting deserialization or length validation.
        /// </summary>
        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string SubjectName
        {
            get => _subjectName;
            set
            {
                if (string.Equals(_subjectName, value, StringComparison.Ordinal)) return;
                _subjectName = value;
                OnPropertyChanged(nameof(this.SubjectName));
            }
        }

        /// <summary>
        /// Unlike the required flags elsewhere, this flag is not IsRequired here, so an absent
        /// element deserializes as false.
        /// </summary>
        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.ShowToWorkPermit), ResourceType = typeof(Strings))]
        public bool ShowToWorkPermit
        {
            get => _showToWorkPermit;
            set
            {
                if (_showToWorkPermit == value) return;
                _showToWorkPermit = value;
                OnPropertyChanged(nameof(this.ShowToWorkPermit));
            }
        }

        [DataMember(Order = 8)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(this.EditedBy));
            }
        }

        [DataMember(Order = 9)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(this.EditedByName));
            }
        }
        
        [DataMember(Order = 10)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. Assigning the same instant with
                // a different Kind returns early and leaves the stored Kind unchanged.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }
    }
}
