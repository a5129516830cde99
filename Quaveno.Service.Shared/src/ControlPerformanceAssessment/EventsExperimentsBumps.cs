/*
 * Data-contract model for one bump within an experiment. It holds the bump's own id, the
 * experiment and output ids, an enabled flag, a timestamp, and old and new values. It also carries
 * optional fitted figures: gain, dead time, two tau values, time constant and damping. Every
 * setter uses the same compare-then-notify pattern, calling OnPropertyChanged from
 * PropertyChangedNotifier only when the value really changes. The float values default to 0, while
 * the optional figures default to null, so a missing figure can be told apart from a computed
 * zero.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary> EventsExperimentsBumps DataContract Model.</summary>
    [DataContract]
    public class EventsExperimentsBumps : PropertyChangedNotifier
    {
        /// <summary>
        /// The field and property names keep this spelling, and data-contract member names follow
        /// the property name.
        /// </summary>
        private Int32 idEventsExpertimentsBumps;
        private Int32 idEventsExperiments;
        private Int32 idOutput;
        /// <summary>
        /// Defaults to true, so a new bump counts as enabled until cleared. DataContractSerializer
        /// does not run field initializers, so a deserialized bump whose data lacks Enabled reads
        /// false.
        /// </summary>
        private bool enabled = true;
        private DateTime timestamp;
        private float oldValue;
        private float newValue;
        /// <summary>
        /// Nullable fields start as null rather than 0.
        /// </summary>
        private Nullable<float> gain;
        private Nullable<float> deadTime;
        private Nullable<float> tau1;
        private Nullable<float> tau2;
        private Nullable<float> timeConstant;
        private Nullable<float> damping;

        /// <summary>Gets or sets a value for property IdEventsExpertimentsBumps.</summary>
        [DataMember]
        public Int32 IdEventsExpertimentsBumps
        {
            get { return idEventsExpertimentsBumps; }
            set
            {
                if (idEventsExpertimentsBumps == value)
                    return;

                idEventsExpertimentsBumps = value;
                OnPropertyChanged(nameof(IdEventsExpertimentsBumps));
            }
        }
        /// <summary>Gets or sets a value for property IdEventsExperiments.</summary>
        [DataMember]
        public Int32 IdEventsExperiments
        {
            get { return idEventsExperiments; }
            set
            {
                if (idEventsExperiments == value)
                    return;

                idEventsExperiments = value;
                OnPropertyChanged(nameof(IdEventsExperiments));
            }
        }
        /// <summary>Gets or sets a value for property IdOutput.</summary>
        [DataMember]
        public Int32 IdOutput
        {
            get { return idOutput; }
            set
            {
                if (idOutput == value)
                    return;

                idOutput = value;
                OnPropertyChanged(nameof(IdOutput));
            }
        }
        /// <summary>Gets or sets a value for property Enabled.</summary>
        [DataMember]
        public bool  Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                    return;

                enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }
        /// <summary>Gets or sets a value for property Timestamp.</summary>
        [DataMember]
        public DateTime Timestamp
        {
            get { return timestamp; }
            set
            {
                // DateTime.Equals ignores Kind, so a value with equal ticks but a different Kind
                // is not stored.
                if (System.DateTime.Equals(timestamp, value))
                    return;

                timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }
        /// <summary>Gets or sets a value for property OldValue.</summary>
        [DataMember]
        public float  OldValue
        {
            get { return oldValue; }
            set
            {
                // Uses float ==, so assigning NaN over NaN still counts as a change and notifies
                // each time. Assigning -0.0 over 0.0 compares equal and is skipped.
                if (oldValue == value)
                    return;

                oldValue = value;
                OnPropertyChanged(nameof(OldValue));
            }
        }
        /// <summary>Gets or sets a value for property NewValue.</summary>
        [DataMember]
        public float  NewValue
        {
            get { return newValue; }
            set
            {
                if (newValue == value)
                    return;

                newValue = value;
                OnPropertyChanged(nameof(NewValue));
            }
        }
        /// <summary>Gets or sets a value for property Gain.</summary>
        [DataMember]
        public Nullable<float>  Gain
        {
            get { return gain; }
            set
            {
                // Nullable.Equals treats null and null as equal, and null against 0 as different,
                // so setting 0 over null notifies. It compares through float.Equals, which treats
                // NaN as equal to NaN, so unlike OldValue, NaN over NaN is skipped.
                if (System.Nullable.Equals(Gain, value))
                    return;

                // The guard reads through the Gain getter but writes the field directly. Both
                // refer to the same storage, so the result matches a field compare.
                gain = value;
                OnPropertyChanged(nameof(Gain));
            }
        }
        /// <summary>Gets or sets a value for property DeadTime.</summary>
        [DataMember]
        public Nullable<float>  DeadTime
        {
            get { return deadTime; }
            set
            {
                // Same null-aware comparison as Gain; the remaining optional figures below follow
                // it too.
                if (System.Nullable.Equals(DeadTime, value))
                    return;

                deadTime = value;
                OnPropertyChanged(nameof(DeadTime));
            }
        }
        /// <summary>Gets or sets a value for property Tau1.</summary>
        [DataMember]
        public Nullable<float>  Tau1
        {
            get { return tau1; }
            set
            {
                if (System.Nullable.Equals(Tau1, value))
                    return;

                tau1 = value;
                OnPropertyChanged(nameof(Tau1));
            }
        }
        /// <summary>Gets or sets a value for property Tau2.</summary>
        [DataMember]
        public Nullable<float>  Tau2
        {
            get { return tau2; }
            set
            {
                if (System.Nullable.Equals(Tau2, value))
                    return;

                tau2 = value;
                OnPropertyChanged(nameof(Tau2));
            }
        }
        /// <summary>Gets or sets a value for property TimeConstant.</summary>
        [DataMember]
        public Nullable<float>  TimeConstant
        {
            get { return timeConstant; }
            set
            {
                if (System.Nullable.Equals(TimeConstant, value))
                    return;

                timeConstant = value;
                OnPropertyChanged(nameof(TimeConstant));
            }
        }
        /// <summary>Gets or sets a value for property Damping.</summary>
        [DataMember]
        public Nullable<float>  Damping
        {
            get { return damping; }
            set
            {
                if (System.Nullable.Equals(Damping, value))
                    return;

                damping = value;
                OnPropertyChanged(nameof(Damping));
            }
        }
    }
}
