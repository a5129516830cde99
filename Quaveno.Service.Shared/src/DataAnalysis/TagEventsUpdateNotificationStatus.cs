/*
 * Carries, for one tag id, the notification status of each delivery channel (logbook, email,
 * Kanban) together with the event's timestamp and type. The class is a DataContract, so
 * DataContractSerializer writes only the members marked [DataMember]; here that is all six
 * properties, while the private backing fields are left out. Each setter stores a new value and
 * calls OnPropertyChanged only when it differs from the current one.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataAnalysis
{
    [DataContract]
    public class TagEventsUpdateNotificationStatus : DataValidatingModel
    {
        private Int32 _TagId;
        [DataMember]
        public Int32 TagId
        {
            get => _TagId;
            set
            {
                if (_TagId == value) return;
                _TagId = value;
                OnPropertyChanged(nameof(TagId));
            }
        }

        /// <summary>
        /// Unlike TagEventRecord, the three channel statuses here are non-nullable, so an unset
        /// channel holds the enum's default zero value rather than null.
        /// </summary>
        private Quaveno.Service.Shared.Common.NotificationStatusType _SendToLogbook;
        [DataMember]
        public Quaveno.Service.Shared.Common.NotificationStatusType SendToLogbook
        {
            get => _SendToLogbook;
            set
            {
                if (_SendToLogbook == value) return;
                _SendToLogbook = value;
                OnPropertyChanged(nameof(SendToLogbook));
            }
        }

        private Quaveno.Service.Shared.Common.NotificationStatusType _SendToEmail;
        [DataMember]
        public Quaveno.Service.Shared.Common.NotificationStatusType SendToEmail
        {
            get => _SendToEmail;
            set
            {
                if (_SendToEmail == value) return;
                _SendToEmail = value;
                OnPropertyChanged(nameof(SendToEmail));
            }
        }

        private Quaveno.Service.Shared.Common.NotificationStatusType _SendToKanban;
        [DataMember]
        public Quaveno.Service.Shared.Common.NotificationStatusType SendToKanban
        {
            get => _SendToKanban;
            set
            {
                if (_SendToKanban == value) return;
                _SendToKanban = value;
                OnPropertyChanged(nameof(SendToKanban));
            }
        }

        private DateTime _Timestamp;
        [DataMember]
        public DateTime Timestamp
        {
            get => _Timestamp;
            set
            {
                // DateTime.Equals ignores Kind, so a value with the same ticks but another Kind is
                // dropped here without being stored or notified.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        private TagEventType _Type;
        [DataMember]
        public TagEventType Type
        {
            get => _Type;
            set
            {
                if (_Type == value) return;
                _Type = value;
                OnPropertyChanged(nameof(Type));
            }
        }
    }
}
