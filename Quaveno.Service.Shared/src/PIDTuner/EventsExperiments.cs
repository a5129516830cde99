/*
 * Holds one event or experiment record for a tag, serialized by data contract, with its edited
 * variables, process model and two bump collections. The average model parameters are recomputed
 * on each read from the enabled entries of BumpsNew. The OnPropertyChanged override sends change
 * notices for those averages whenever a change to BumpsNew is announced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.ControlPerformanceAssessment;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;



namespace Quaveno.Service.Shared.PIDTuner
{
    /// <summary>
    /// Only members marked DataMember are part of the contract. The average properties are excluded
    /// explicitly because they are derived from BumpsNew.
    /// </summary>
    [DataContract]
    public class EventsExperiments : PropertyChangedNotifier
    {
        [DataMember]
        public Int32 IdEventsExperiments { get; set; }

        [DataMember]
        public Int32 IdTag { get; set; }

        [DataMember]
        public Int32 IdProcessVariable { get; set; }

        [DataMember]
        public DateTime StartTimestamp { get; set; }

        [DataMember]
        public DateTime EndTimestamp { get; set; }

        [DataMember]
        public EventType IdEventsType { get; set; }

        [DataMember]
        public String Description { get; set; }

        [DataMember]
        public TypeRawExperiment ExperimentType { get; set; }


        [DataMember]
        public Int32 EditedBy { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        [DataMember]
        public Int32? IdEventsExperimentsOrigin { get; set; }

        [DataMember]
        public Int32 MinuteRangeTrend { get; set; }


        [DataMember]
        public IEnumerable<EventsExperimentsEditedData> Variables { get; set; } = new List<EventsExperimentsEditedData>();


        [DataMember]
        public DateTime? StartTimestampTrend { get; set; }

        [DataMember]
        public DateTime? EndTimestampTrend { get; set; }


        [DataMember]
        public TagProcessModel ProcessModel { get; set; }

        [DataMember]
        public IEnumerable<EventsExperimentsModelCapturing> Bumps { get; set; } = new List<EventsExperimentsModelCapturing>();

        /// <summary>
        /// Starts as an ObservableCollection. Assigning a new collection through this auto-property
        /// raises no notice by itself, so the averages only refresh when OnPropertyChanged is
        /// called with nameof(BumpsNew).
        /// </summary>
        [DataMember]
        public ICollection<EventsExperimentsBumps> BumpsNew { get; set; } = new System.Collections.ObjectModel.ObservableCollection<EventsExperimentsBumps>();


        /// <summary>
        /// Each average enumerates BumpsNew again on every read and skips bumps whose Enabled is
        /// false. For example, enabled gains 2 and 4 plus a disabled 10 give 3.
        /// </summary>
        [IgnoreDataMember]
        public Single? AverageGain => BumpsNew.Where(bump => bump.Enabled).Average(bump => bump.Gain);
        [IgnoreDataMember]
        public Single? AverageDeadTime => BumpsNew.Where(bump => bump.Enabled).Average(bump => bump.DeadTime);
        [IgnoreDataMember]
        public Single? AverageTimeConstant => BumpsNew.Where(bump => bump.Enabled).Average(bump => bump.TimeConstant);
        [IgnoreDataMember]
        public Single? AverageDamping => BumpsNew.Where(bump => bump.Enabled).Average(bump => bump.Damping);
        [IgnoreDataMember]
        public Single? AverageTau1 => BumpsNew.Where(bump => bump.Enabled).Average(bump => bump.Tau1);
        [IgnoreDataMember]
        public Single? AverageTau2 => BumpsNew.Where(bump => bump.Enabled).Average(bump => bump.Tau2);


        public override void OnPropertyChanged(String propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // The averages have no setters, so this is their only notification path. Listeners
            // bound to them get the new values right after the base notice for BumpsNew.
            if (propertyName == nameof(BumpsNew))
            {
                NotifyAllPropertiesChanged(new String[] { nameof(AverageGain), nameof(AverageDeadTime), nameof(AverageTimeConstant), nameof(AverageDamping), nameof(AverageTau1), nameof(AverageTau2)});
            }
        }
    }
}
