/*
 * Records one historical tag event as a model that raises change notifications: when it happened,
 * the tag's integer id, the value before and after, the event type and priority, the alarm state,
 * and an acknowledging name and time. Each setter skips equal values and otherwise stores the
 * field and calls OnPropertyChanged from DataValidatingModel. The class carries no DataContract or
 * DataMember attributes. AckBy starts as null and AckTimestamp starts with no value until they are
 * assigned.
 */
namespace Quaveno.Service.Shared.Reporting
{
    using System;

    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.Configuration;

    using Ralronix.Domain.Common;

    public class HisEvents : DataValidatingModel
    {
        private DateTime timestamp;

        private int idTag;

        private float oldValue;

        private float newValue;

        private TagEventType eventsType;

        private bool alarmStatus;

        private TagEventPriority priority;

        private string ackBy;

        /// <summary>
        /// Nullable, so an event can carry no acknowledgement time; it defaults to no value.
        /// </summary>
        private DateTime? ackTimestamp;

        public DateTime Timestamp
        {
            get => this.timestamp;

            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged, and the stored Kind is kept.
                if (DateTime.Equals(this.timestamp, value))
                {
                    return;
                }

                this.timestamp = value;
                this.OnPropertyChanged(nameof(this.Timestamp));
            }
        }

        public int IdTag
        {
            get => this.idTag;

            set
            {
                if (this.idTag == value)
                {
                    return;
                }

                this.idTag = value;
                this.OnPropertyChanged(nameof(this.IdTag));
            }
        }

        public float OldValue
        {
            get => this.oldValue;
            set
            {
                // Float equality is exact, and NaN never equals itself, so assigning NaN always
                // stores it and notifies again.
                if (this.oldValue == value)
                {
                    return;
                }

                this.oldValue = value;
                this.OnPropertyChanged(nameof(this.OldValue));
            }
        }

        public float NewValue
        {
            get => this.newValue;
            set
            {
                if (this.newValue == value)
                {
                    return;
                }

                this.newValue = value;
                this.OnPropertyChanged(nameof(this.NewValue));
            }
        }

        public TagEventType EventsType
        {
            get => this.eventsType;
            set
            {
                if (this.eventsType == value)
                {
                    return;
                }

                this.eventsType = value;
                this.OnPropertyChanged(nameof(this.EventsType));
            }
        }

        public bool AlarmStatus
        {
            get => this.alarmStatus;
            set
            {
                if (this.alarmStatus == value)
                {
                    return;
                }

                this.alarmStatus = value;
                this.OnPropertyChanged(nameof(this.AlarmStatus));
            }
        }

        public TagEventPriority Priority
        {
            get => this.priority;
            set
            {
                if (this.priority == value)
                {
                    return;
                }

                this.priority = value;
                this.OnPropertyChanged(nameof(this.Priority));
            }
        }

        public string AckBy
        {
            get => this.ackBy;
            set
            {
                // The check is ordinal and case-sensitive; going from null to null counts as no
                // change.
                if (string.Equals(this.ackBy, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                this.ackBy = value;
                this.OnPropertyChanged(nameof(this.AckBy));
            }
        }

        public DateTime? AckTimestamp
        {
            get => this.ackTimestamp;

            set
            {
                // Nullable.Equals treats two empty values as equal and otherwise compares the
                // DateTime values, so clearing an acknowledgement time that is already empty does
                // not notify.
                if (Nullable.Equals(this.AckTimestamp, value))
                {
                    return;
                }

                this.ackTimestamp = value;
                this.OnPropertyChanged(nameof(this.AckTimestamp));
            }
        }
    }
}
