using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// Coil result for coil request
    /// </summary>
    [DataContract]
    public class CoilSearchResult
    {
        /// <summary>
        /// Unique identifier for the search result
        /// </summary>
        [DataMember(Order = 1)]
        public int CoilId { get; set; }
        /// <summary>
        /// Overview of the entry coil.
        /// </summary>
        [DataMember(Order = 2)]
        public EntryCoilOverview EntryCoilOverview { get; set; }
        /// <summary>
        /// Measurement data from the coil.
        /// </summary>
        [DataMember(Order = 3)]
        public MeasurementValue[] MeasurementValues { get; set; }
        /// <summary>
        /// Measurement data from the coil filtered by measurement type
        /// </summary>
        [DataMember(Order = 4)]
        public IEnumerable<MeasurementValuesPerMeasurement> MeasurementValuesPerMeasurement { get; set; }
    }

    /// <summary>
    /// Measurement data per Measurement
    /// </summary>
    [DataContract]
    public class MeasurementValuesPerMeasurement
    {
        /// <summary>
        /// Unique identifier for the type of measurement value.
        /// </summary>
        [DataMember(Order = 1)]
        public int IdMeasurement { get; set; }
        /// <summary>
        /// Data of the measurement value(s)
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<MeasurementValue> Values { get; set; }
    }
}
