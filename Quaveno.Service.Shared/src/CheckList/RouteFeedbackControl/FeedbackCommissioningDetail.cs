/*
 * Serializable record with an ID, a timestamp and a double Status. Each setter notifies only when
 * the new value differs from the stored one.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList.RouteFeedbackControl
{
    [DataContract]
    public class FeedbackCommissioningDetail : PropertyChangedNotifier
    {
        private int _id;
        private DateTime _timestamp;
        private double _status;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public DateTime Timestamp
        {
            get => _timestamp;
            set
            {
                // DateTime equality compares ticks only, so the same clock value with a different
                // Kind counts as unchanged and is not stored.
                if (_timestamp == value) return;
                _timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        [DataMember]
        public double Status
        {
            get => _status;
            set
            {
                // Exact double equality applies here: a recomputed 0.1 + 0.2 differs from 0.3 in
                // the last bit, so it counts as a change and notifies.
                if (_status == value) return;
                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }
    }
}
