/*
 * Holds the four values of a tag event key, namely tag, timestamp, event type and status, as a
 * serializable object that reports changes. Each setter returns early when the value is unchanged
 * and otherwise stores it and passes its name to OnPropertyChanged.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// The DataMember Order values fix the serialized member order as TagID, Timestamp, EventType
    /// and then Status.
    /// </summary>
    [DataContract]
    public class TagEventKey : DataValidatingModel, ITagEventKey
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _Timestamp;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagEventType _EventType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Status;

        /// <summary>
        /// The properties are virtual, so a derived class can override them and bypass this
        /// guard-and-notify logic.
        /// </summary>
        [DataMember(Order = 1)]
        public virtual int TagID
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
        public virtual DateTime Timestamp
        {
            get => _Timestamp;
            set
            {
                // Equality compares ticks and ignores DateTime.Kind, so reassigning the same
                // instant with a different Kind keeps the old Kind and raises no notification.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        [DataMember(Order = 3)]
        public virtual TagEventType EventType
        {
            get => _EventType;
            set
            {
                if (_EventType == value) return;
                _EventType = value;
                OnPropertyChanged(nameof(EventType));
            }
        }

        [DataMember(Order = 4)]
        public virtual bool Status
        {
            get => _Status;
            set
            {
                if (_Status == value) return;
                _Status = value;
                OnPropertyChanged(nameof(Status));
            }
        }
    }
}
