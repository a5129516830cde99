/*
 * Serializable model of one tag value at a timestamp, where Value may be null. Each setter calls
 * OnPropertyChanged only when the new value differs.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// DataMember has no Order here, so the serializer writes members alphabetically: TagID,
    /// Timestamp, Value.
    /// </summary>
    [DataContract]
    public class TagLastValueGetDTO : DataValidatingModel
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tagId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _timeStamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? _value;

        #endregion

        #region Properties

        [DataMember]
        public int TagID
        {
            get => _tagId;
            set
            {
                if (_tagId == value) return;

                _tagId = value;
                OnPropertyChanged(nameof(TagID));
            }
        }
        [DataMember]
        public DateTime Timestamp
        {
            get => _timeStamp;
            set
            {
                if (DateTime.Equals(_timeStamp, value)) return;

                _timeStamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }
        [DataMember]
        public float? Value
        {
            get => _value;
            set
            {
                // The static object Equals boxes both sides: null against null is equal, and two
                // NaN values compare equal through float.Equals, so unlike == this skips a
                // repeated NaN.
                if (Equals(_value, value)) return;

                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        #endregion
    }
}
