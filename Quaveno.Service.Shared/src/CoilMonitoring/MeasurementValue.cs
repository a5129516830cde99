/*
 * A serializable single reading for one entry coil at a given distance. It names its measurement
 * by ID, name and type, and carries the value as a string rather than a number.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    [DataContract]
    public class MeasurementValue
    {
        [DataMember(Order = 1)]
        public int Id { get; set; }
        [DataMember(Order = 2)]
        public int EntryCoilId { get; set; }
        [DataMember(Order = 3)]
        public double Distance { get; set; }

        [DataMember(Order = 4)]
        public int MeasurementId { get; set; }
        [DataMember(Order = 5)]
        public string MeasurementName { get; set; }
        [DataMember(Order = 6)]
        public string MeasurementType { get; set; }
        [DataMember(Order = 7)]
        public string Value { get; set; }
    }
}
