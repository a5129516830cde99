/*
 * Plain record of one edited data point in an experiment: experiment and tag ids, sample time and
 * value, an integer TypeFilter code, and who made the edit and when.
 */
using System;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class EventsExperimentsEditedData
    {

        public Int32 IdEventsExperimentsEditedData { get; set; }

        public Int32 IdEventsExperiments { get; set; }

        public Int32 IdTag { get; set; }

        public DateTime Timestamp { get; set; }

        public float Value { get; set; }

        public Int32 TypeFilter { get; set; }

        public Int32 EditedBy { get; set; }

        public DateTime EditedTimestamp { get; set; }
    }
}
