/*
 * Holds one hazard as a serializable model with seven members: an ID, a name, a display position,
 * a visibility flag and three fields recording the last edit. Each setter stores a value only when
 * it differs from the backing field and then calls OnPropertyChanged with the property name. Equal
 * assignments therefore produce no call. DataMember Order numbers 1 to 7 set the sequence in which
 * DataContractSerializer writes the members.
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
    public class Hazard : DataValidatingModel
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so only the wrapping properties appear when
        /// inspecting an instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _order;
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
        /// IsRequired only demands that the element be present during deserialization, and
        /// MaxLengthAttribute treats null as valid. A null Name passes both, while a 51-character
        /// Name fails validation.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true), MaxLength(50)]
        [Display(Name = nameof(Strings.Hazard), ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                // The comparison is ordinal and case-sensitive, so a change of letter case stores
                // the new value and calls OnPropertyChanged.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// The byte type limits the position to 0 through 255. Because it is IsRequired, a payload
        /// without it fails to deserialize instead of defaulting to 0.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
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

        [DataMember(Order = 4, IsRequired = true)]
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
        
        /// <summary>
        /// The edit fields are not IsRequired, so missing elements leave them at 0, null and
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 5)]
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

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only. Setting the same instant with another Kind
                // returns early and keeps the stored Kind.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }
    }
}
