/*
 * A serializable range of distances, from MinDistance to MaxDistance, reported for one entry coil
 * identified by EntryCoilId.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    [DataContract]
    public class MeasurementOverview
    {
        [DataMember(Order = 1)]
        public int EntryCoilId { get; set; }
        [DataMember(Order = 2)]
        public double MinDistance { get; set; }
        [DataMember(Order = 3)]
        public double MaxDistance { get; set; }
    }
}
