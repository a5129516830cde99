using System;

namespace Quaveno.Service.Shared.WoodTracker
{
    /// <summary>
    /// This is a statistic class that measure the gross weight difference between entering the mill and exiting.
    /// </summary>
    public class ScaleDiagnostic
    {
        /// <summary>
        /// Each entry pairs a truck with its gross weight difference at a given time. All fields
        /// are nullable, so entries with gaps are allowed.
        /// </summary>
        public DateTime? Timestamp { get; set; }
        public string TruckLicensePlate { get; set; }
        public float? WeightDifference { get; set; }
    }
}
