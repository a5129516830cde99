using System;

namespace Quaveno.Service.Shared.WoodTracker
{
    /// <summary>
    /// This holds the timestamps of the truck's passage, entry, discharge start, discharge stop and
    /// exit, along with the integer gaps between them. Any of them may be null when a step was not
    /// recorded.
    /// </summary>
    public class TruckStatistic
    {
        /// <summary>
        /// ChipperLine property, who and where the truck is heading.
        /// </summary>
        public string ChipperLine { get; set; }

        /// <summary>
        /// TruckLicencePlate, unique identifier of the truck.
        /// </summary>
        public string TruckLicensePlate { get; set; }

        public DateTime? TimestampEntry { get; set; }
        public DateTime? TimestampExit { get; set; }
        /// <summary>
        /// The gap is stored as a whole number and is not computed from the timestamps in this
        /// class.
        /// </summary>
        public Int32? DiffEntryExit { get; set; }
        public DateTime? TimestampStartDischarge { get; set; }
        public Int32? DiffEntryStartDischarge { get; set; }
        public DateTime? TimestampStopDischarge { get; set; }
        public Int32? DiffStartStopDischarge { get; set; }
        public Int32? DiffStopDischargeExit { get; set; }

        /// <summary>
        /// Easy to parse time limit. This property is easy to use in XAML for the user interface for conditionning background color.
        /// </summary>
        public bool IsAboveTimeLimit { get; set; }

    }
}
