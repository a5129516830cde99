/*
 * Holds one group of activities as a serializable model with settable properties. Every property
 * setter follows the same pattern: compare the incoming value with the backing field, return early
 * when they are equal, and otherwise store it and call the base class's OnPropertyChanged with the
 * property's name. The DataMember Order numbers fix the sequence in which DataContractSerializer
 * writes the members. IsRequired makes deserialization fail when that element is absent. MaxLength
 * and Display come from DataAnnotations, and the label text is looked up on the Strings resource
 * type by the property name given through nameof.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.SWP
{
    [DataContract]
    public class GroupOfActivities : DataValidatingModel
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so inspecting an instance shows only the
        /// public properties that wrap them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _comments;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _color;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _order;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _showToWorkPermit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _showNotApplicableOption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        /// <summary>
        /// ID is not marked IsRequired, so a payload without it deserializes with ID left at 0.
        /// </summary>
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
        /// IsRequired is only a serialization rule: the element must be present, but a nil value is
        /// accepted. MaxLengthAttribute treats null as valid, so a null Name passes both checks. A
        /// 51-character Name fails MaxLength validation.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true), MaxLength(50)]
        [Display(Name = nameof(Strings.GroupOfActivities), ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison is exact and case-sensitive. Changing "pump" to "Pump" stores
                // the new text and calls OnPropertyChanged. Setting null over null returns early,
                // while setting an empty string over null does not.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(this.Name));
            }
        }

        [DataMember(Order = 3), MaxLength(200)]
        [Display(Name = nameof(Strings.Comments), ResourceType = typeof(Strings))]
        public string Comments
        {
            get => _comments;
            set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal)) return;
                _comments = value;
                OnPropertyChanged(nameof(this.Comments));
            }
        }

        [DataMember(Order = 4, IsRequired = true)]
        [Display(Name = nameof(Strings.Color), ResourceType = typeof(Strings))]
        public int Color
        {
            get => _color;
            set
            {
                if (_color == value) return;
                _color = value;
                OnPropertyChanged(nameof(this.Color));
            }
        }

        /// <summary>
        /// A byte holds 0 to 255. Assigning from an int needs a cast, which wraps in an unchecked
        /// context, so 256 becomes 0.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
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
        /// Because this bool is IsRequired, a missing element makes deserialization throw instead
        /// of leaving the value at false.
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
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

        [DataMember(Order = 7, IsRequired = true)]
        [Display(Name = nameof(Strings.ShowNotApplicableOption), ResourceType = typeof(Strings))]
        public bool ShowNotApplicableOption
        {
            get => _showNotApplicableOption;
            set
            {
                if (_showNotApplicableOption == value) return;
                _showNotApplicableOption = value;
                OnPropertyChanged(nameof(this.ShowNotApplicableOption));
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
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same instant
                // with a different Kind therefore returns early and keeps the old Kind.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }

    }
}
