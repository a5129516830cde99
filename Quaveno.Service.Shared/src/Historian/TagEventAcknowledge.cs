/*
 * Carries the acknowledgement of a tag event: the key values also overridden from TagEventKey
 * (TagID, Timestamp, EventType, Status) plus who acknowledged it and when. Unlike TagEvent, it has
 * no old or new value, no priority and no acknowledger name. As in TagEvent, each setter returns
 * early on an equal value and otherwise stores it and calls OnPropertyChanged with its own name.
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
    /// Serialization order runs 1 to 6, so EventType and Status are third and fourth here but fifth
    /// and sixth in TagEvent; the two contracts place these elements differently.
    /// </summary>
    [DataContract]
    public class TagEventAcknowledge : TagEventKey
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _Timestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagEventType _EventType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Status;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _AcknowledgedBy;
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
                // Only ticks are compared, so a change of Kind alone is dropped.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        [DataMember(Order = 3)]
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

        [DataMember(Order = 4)]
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

        [DataMember(Order = 5)]
        public int? AcknowledgedBy
        {
            get => _AcknowledgedBy;
            set
            {
                // Null to null returns early; null to any id, or an id to null, stores the value
                // and notifies.
                if (_AcknowledgedBy == value) return;
                _AcknowledgedBy = value;
                OnPropertyChanged(nameof(AcknowledgedBy));
            }
        }

        [DataMember(Order = 6)]
        public DateTime? AcknowledgedTimestamp
        {
            get => _AcknowledgedTimestamp;
            set
            {
                // The lifted comparison applies here too: null against null is equal, and two
                // non-null values are compared by ticks alone.
                if (_AcknowledgedTimestamp == value) return;
                _AcknowledgedTimestamp = value;
                OnPropertyChanged(nameof(AcknowledgedTimestamp));
            }
        }

        #endregion
    }
}
