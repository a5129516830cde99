using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// Coil search parameters for coil search request.
    /// </summary>
    [DataContract]
    public class CoilSearchParams
    {
        /// <summary>
        /// Search coil(s) by array of coil id
        /// </summary>
        [DataMember(Order = 1)]
        public IEnumerable<int> CoilId { get; set; }
        /// <summary>
        /// Search coil(s) by array of coil/tag NO
        /// </summary>
        [DataMember(Order = 2)]
        public string[] CoilName { get; set; }
        /// <summary>
        /// Request the complete coil with a detailed view
        /// </summary>
        [DataMember(Order = 3)]
        public bool? DetailedCoil { get; set; }
        /// <summary>
        /// Search coils by measurement id
        /// </summary>
        [DataMember(Order = 4)]
        public int[] MeasurementId { get; set; }
        /// <summary>
        /// Search coils by measurement name
        /// </summary>
        [DataMember(Order = 5)]
        public int[] MeasurementName { get; set; }
        /// <summary>
        /// Start date for search interval
        /// </summary>
        [DataMember(Order = 6)]
        public double? StartInterval { get; set; }
        /// <summary>
        /// End date for date search interval
        /// </summary>
        [DataMember(Order = 7)]
        public double? EndInterval { get; set; }
        /// <summary>
        /// Request the data of the coils
        /// </summary>
        [DataMember(Order = 8)]
        public bool WithValues { get; set; }
        /// <summary>
        /// Request the data of the coils per meaurement.
        /// </summary>
        [DataMember(Order = 9)]
        public bool WithValuesPerMeasurement { get; set; }

    }
}
