/*
 * Holds one tag event as a serializable contract record. It carries the tag and instant it
 * concerns, the old and new value, and the event type, status and priority. It also carries who
 * acknowledged the event, under what name, and when. It builds on TagEventKey by overriding TagID,
 * Timestamp, EventType and Status with its own backing fields. Each setter compares the incoming
 * value with the stored one and returns early when they match, so OnPropertyChanged runs only on a
 * real change and receives the property's own name.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// DataContract means only members marked DataMember are serialized, and they are written in
    /// the order set by their Order numbers 1 to 10.
    /// </summary>
    [DataContract]
    public class TagEvent : TagEventKey
    {
        #region Fields

        /// <summary>
        /// Backing fields are hidden in debugger windows so only the properties show.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _Timestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _OldValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _NewValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagEventType _EventType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Status;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Configuration.TagEventPriority _Priority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _AcknowledgedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _AcknowledgedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _AcknowledgedTimestamp;

        #endregion

        #region Properties

        [DataMember(Order = 1)]
        public override int TagID
        {
            get => _TagID;
            set
            {
                if (_TagID == value) return;
                _TagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        [DataMember(Order = 2)]
        public override DateTime Timestamp
        {
            get => _Timestamp;
            set
            {
                // DateTime.Equals compares ticks alone, so assigning the same instant with a
                // different Kind counts as no change and the old Kind is kept.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        [DataMember(Order = 3)]
        public float OldValue
        {
            get => _OldValue;
            set
            {
                // Floats are compared with ==, so NaN never equals itself: assigning NaN over a
                // stored NaN stores it again and notifies each time. Assigning 0.0f over a stored
                // -0.0f counts as equal, so the field stays -0.0f.
                if (_OldValue == value) return;
                _OldValue = value;
                OnPropertyChanged(nameof(OldValue));
            }
        }

        [DataMember(Order = 4)]
        public float NewValue
        {
            get => _NewValue;
            set
            {
                if (_NewValue == value) return;
                _NewValue = value;
                OnPropertyChanged(nameof(NewValue));
            }
        }

        [DataMember(Order = 5)]
        public override TagEventType EventType
        {
            get => _EventType;
            set
            {
                if (_EventType == value) return;
                _EventType = value;
                OnPropertyChanged(nameof(EventType));
            }
        }

        [DataMember(Order = 6)]
        public override bool Status
        {
            get => _Status;
            set
            {
                if (_Status == value) return;
                _Status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        [DataMember(Order = 7)]
        public Configuration.TagEventPriority Priority
        {
            get => _Priority;
            set
            {
                if (_Priority == value) return;
                _Priority = value;
                OnPropertyChanged(nameof(Priority));
            }
        }

        [DataMember(Order = 8)]
        public int? AcknowledgedBy
        {
            get => _AcknowledgedBy;
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and returns
                // early, while null against any id, say 5, counts as a change.
                if (_AcknowledgedBy == value) return;
                _AcknowledgedBy = value;
                OnPropertyChanged(nameof(AcknowledgedBy));
            }
        }

        [DataMember(Order = 9)]
        public string AcknowledgedByName
        {
            get => _AcknowledgedByName;
            set
            {
                // Ordinal comparison is exact and case-sensitive, so changing "ab" to "AB"
                // notifies, and null and an empty string also count as different.
                if (string.Equals(_AcknowledgedByName, value, StringComparison.Ordinal)) return;
                _AcknowledgedByName = value;
                OnPropertyChanged(nameof(AcknowledgedByName));
            }
        }

        [DataMember(Order = 10)]
        public DateTime? AcknowledgedTimestamp
        {
            get => _AcknowledgedTimestamp;
            set
            {
                if (_AcknowledgedTimestamp == value) return;
                _AcknowledgedTimestamp = value;
                OnPropertyChanged(nameof(AcknowledgedTimestamp));
            }
        }

        #endregion
    }
}
