/*
 * Holds six optional readings plus an Average, and enumerates the readings First through Sixth in
 * that fixed order, nulls included.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Metrology
{
    /// <summary>
    /// JsonObject makes Newtonsoft.Json write the named properties as an object instead of treating
    /// this IEnumerable as an array.
    /// </summary>
    [DataContract]
    [JsonObject]
    public class InstrumentCalibrationOutputResult : IEnumerable<decimal?>
    {
        [DataMember]
        public decimal? First { get; set; }

        [DataMember]
        public decimal? Second { get; set; }

        [DataMember]
        public decimal? Third { get; set; }

        [DataMember]
        public decimal? Fourth { get; set; }

        [DataMember]
        public decimal? Fifth { get; set; }

        [DataMember]
        public decimal? Sixth { get; set; }

        /// <summary>
        /// Average is stored, not computed; it is left out of enumeration, and nothing here keeps
        /// it in step with the six readings.
        /// </summary>
        [DataMember]
        public decimal? Average { get; set; }

        public IEnumerator<decimal?> GetEnumerator()
        {
            yield return First;
            yield return Second;
            yield return Third;
            yield return Fourth;
            yield return Fifth;
            yield return Sixth;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
