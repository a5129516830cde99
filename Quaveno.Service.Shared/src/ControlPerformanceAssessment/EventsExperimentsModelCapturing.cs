/*
 * Extends EventsExperiments with fields used for model capturing. These cover a bump count and
 * description, tag name and description, duration with a separate text, event and bump-end
 * timestamps, and a selection flag. They also hold old and new values and fitted figures: gain,
 * theta, time constant, damping, two tau values and a tau63 value. Every setter compares with the
 * stored value and only stores it and calls the inherited OnPropertyChanged on a real change.
 * Unlike EventsExperimentsBumps, the fitted figures here are plain floats, so an unset figure
 * reads 0 and cannot be told apart from a computed zero.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.PIDTuner;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary> EventsExperiments model for model capturing.</summary>
    public class EventsExperimentsModelCapturing : EventsExperiments
    {
        /// <summary>
        /// Backing fields. The numeric ones default to 0 and the DateTime ones to DateTime.MinValue
        /// until assigned.
        /// </summary>
        private Int32 bumps;
        private String bumpDescription;
        private String tagName;
        private String tagDescription;
        private Int32 duration;
        private String durationDescription;
        private DateTime eventTimeStamp;
        private float valueGain;
        private float valueTheta;
        private float valueTimeConstant;
        private float valueDamping;
        private DateTime bumpEndTimeStamp;
        private bool eventSelected;
        private float oldValue;
        private float newValue;
        private float tau1;
        private float tau2;
        private float valueTau63;

        /// <summary>Gets or sets a value for property Bumps.</summary>
        [DataMember]
        public Int32 Bumps
        {
            get { return bumps; }
            set
            {
                // Bumps is a bare count; nothing in this class ties it to any collection of bump
                // records, so the caller keeps it accurate.
                if (bumps == value)
                    return;

                bumps = value;
                OnPropertyChanged(nameof(Bumps));
            }
        }

        /// <summary>Gets or sets a value for property BumpDescription.</summary>
        [DataMember]
        public String BumpDescription
        {
            get { return bumpDescription; }
            set
            {
                // Ordinal comparison: a change of case notifies, and null over null is skipped.
                if (System.String.Equals(bumpDescription, value, StringComparison.Ordinal))
                    return;

                bumpDescription = value;
                OnPropertyChanged(nameof(BumpDescription));
            }
        }

        /// <summary>Gets or sets a value for property TagName.</summary>
        [DataMember]
        public String TagName
        {
            get { return tagName; }
            set
            {
                if (System.String.Equals(tagName, value, StringComparison.Ordinal))
                    return;

                tagName = value;
                OnPropertyChanged(nameof(TagName));
            }
        }

        /// <summary>Gets or sets a value for property TagDescription.</summary>
        [DataMember]
        public String TagDescription
        {
            get { return tagDescription; }
            set
            {
                if (System.String.Equals(tagDescription, value, StringComparison.Ordinal))
                    return;

                tagDescription = value;
                OnPropertyChanged(nameof(TagDescription));
            }
        }

        /// <summary>Gets or sets a value for property Duration.</summary>
        [DataMember]
        public Int32 Duration
        {
            get { return duration; }
            set
            {
                // Setting Duration does not touch DurationDescription, so a caller that changes
                // one must set the other to keep them in step.
                if (duration == value)
                    return;

                duration = value;
                OnPropertyChanged(nameof(Duration));
            }
        }

        /// <summary>Gets or sets a value for property DurationDescription.</summary>
        [DataMember]
        public String DurationDescription
        {
            get { return durationDescription; }
            set
            {
                if (System.String.Equals(durationDescription, value, StringComparison.Ordinal))
                    return;

                durationDescription = value;
                OnPropertyChanged(nameof(DurationDescription));
            }
        }

        /// <summary>Gets or sets a value for property EventTimeStamp.</summary>
        [DataMember]
        public DateTime EventTimeStamp
        {
            get { return eventTimeStamp; }
            set
            {
                // DateTime.Equals compares ticks only, so a value differing only in Kind is
                // skipped and the old Kind is kept.
                if (System.DateTime.Equals(eventTimeStamp, value))
                    return;

                eventTimeStamp = value;
                OnPropertyChanged(nameof(EventTimeStamp));
            }
        }

        /// <summary>Gets or sets a value for property ValueGain.</summary>
        [DataMember]
        public float ValueGain
        {
            get { return valueGain; }
            set
            {
                // Float == means NaN over NaN notifies on every assignment, while -0.0 over 0.0 is
                // treated as unchanged.
                if (valueGain == value)
                    return;

                valueGain = value;
                OnPropertyChanged(nameof(ValueGain));
            }
        }

        /// <summary>Gets or sets a value for property ValueTheta.</summary>
        [DataMember]
        public float ValueTheta
        {
            get { return valueTheta; }
            set
            {
                if (valueTheta == value)
                    return;

                valueTheta = value;
                OnPropertyChanged(nameof(ValueTheta));
            }
        }

        /// <summary>Gets or sets a value for property ValueTimeConstant.</summary>
        [DataMember]
        public float ValueTimeConstant
        {
            get { return valueTimeConstant; }
            set
            {
                if (valueTimeConstant == value)
                    return;

                valueTimeConstant = value;
                OnPropertyChanged(nameof(ValueTimeConstant));
            }
        }

        /// <summary>Gets or sets a value for property ValueDamping.</summary>
        [DataMember]
        public float ValueDamping
        {
            get { return valueDamping; }
            set
            {
                if (valueDamping == value)
                    return;

                valueDamping = value;
                OnPropertyChanged(nameof(ValueDamping));
            }
        }

        /// <summary>Gets or sets a value for property BumpEndTimeStamp.</summary>
        [DataMember]
        public DateTime BumpEndTimeStamp
        {
            get { return bumpEndTimeStamp; }
            set
            {
                // BumpEndTimeStamp is not checked against EventTimeStamp, so an end before the
                // start is stored as given.
                if (System.DateTime.Equals(bumpEndTimeStamp, value))
                    return;

                bumpEndTimeStamp = value;
                OnPropertyChanged(nameof(BumpEndTimeStamp));
            }
        }

        /// <summary>Gets or sets a value for property EventSelected.</summary>
        [DataMember]
        public bool EventSelected
        {
            get { return eventSelected; }
            set
            {
                // A listener sees one notification per real flip; re-selecting an already selected
                // event raises nothing.
                if (eventSelected == value)
                    return;

                eventSelected = value;
                OnPropertyChanged(nameof(EventSelected));
            }
        }

        /// <summary>Gets or sets a value for property OldValue.</summary>
        [DataMember]
        public float OldValue
        {
            get { return oldValue; }
            set
            {
                if (oldValue == value)
                    return;

                oldValue = value;
                OnPropertyChanged(nameof(OldValue));
            }
        }

        /// <summary>Gets or sets a value for property NewValue.</summary>
        [DataMember]
        public float NewValue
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

        /// <summary>Gets or sets a value for property Tau1.</summary>
        [DataMember]
        public float Tau1
        {
            get { return tau1; }
            set
            {
                // Tau1 and Tau2 are plain floats here, where EventsExperimentsBumps holds them as
                // nullable. Copying a null from there needs a chosen default, and 0 cannot be told
                // apart from a real zero.
                if (tau1 == value)
                    return;
 
                tau1 = value;
                OnPropertyChanged(nameof(Tau1));
            }
        }
        /// <summary>Gets or sets a value for property Tau2.</summary>
        [DataMember]
        public float Tau2
        {
            get { return tau2; }
            set
            {
                if (tau2 == value)
                    return;

                tau2 = value;
                OnPropertyChanged(nameof(Tau2));
            }
        }

        /// <summary>Gets or sets a value for property ValueTau63.</summary>
        [DataMember]
        public float ValueTau63
        {
            get { return valueTau63; }
            set
            {
                // Same float == guard as the other values, so NaN assignments always notify.
                if (valueTau63 == value)
                    return;

                valueTau63 = value;
                OnPropertyChanged(nameof(ValueTau63));
            }
        }


    }
}
