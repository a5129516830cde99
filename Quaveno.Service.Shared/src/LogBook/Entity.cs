/*
 * A serializable, change-notifying base carrying an ID, an optional timestamp and editor details.
 * Its setters skip unchanged values before raising OnPropertyChanged.
 */
using System;
using System.Diagnostics;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    /// <summary>
    /// Fixes the key type to int for the common case.
    /// </summary>
    [DataContract]
    public class Entity : Entity<int>
    {
    }

    [DataContract]
    public class Entity<T> : DataValidatingModel, IEntity<T>
        where T : struct
    {
        /// <summary>
        /// Equals(object, object) boxes both values and uses T's Equals, so for an int key,
        /// assigning 7 over 7 returns early.
        /// </summary>
        [DataMember(Order = 1)]
        public T ID { get => _ID; set { if (Equals(_ID, value)) return; _ID = value; OnPropertyChanged(nameof(ID)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private T _ID;

        [DataMember(Order = 2)]
        public DateTime? Timestamp
        {
            get => _Timestamp;
            // Nullable.Equals counts two nulls as equal and counts null against a value as
            // different, so clearing a set Timestamp does notify.
            set { if (Nullable.Equals(Timestamp, value)) return; _Timestamp = value; OnPropertyChanged(nameof(Timestamp)); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _Timestamp;

        [DataMember(Order = 3)]
        public int EditedBy { get => _EditedBy; set { if (_EditedBy == value) return; _EditedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _EditedBy;

        [DataMember(Order = 4)]
        public string EditedByName { get => _EditedByName; set { if (string.Equals(_EditedByName, value, StringComparison.Ordinal)) return; _EditedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _EditedByName;

        /// <summary>
        /// The data contract serializer writes the members of a derived contract after these five
        /// base members.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime EditedTimestamp
        {
            get => _EditedTimestamp;
            set { if (DateTime.Equals(_EditedTimestamp, value)) return; _EditedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _EditedTimestamp;
    }
}
