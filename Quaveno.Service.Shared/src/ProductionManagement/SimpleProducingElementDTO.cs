/*
 * Carries one producing element's ID, name, starting production, engineering and time units, and
 * its series of data points as a serializable transfer object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [DataContract]
    public class SimpleProducingElementDTO
    {
        /// <summary>
        /// Order is set on every member, so the serializer writes them in the sequence 1 to 6.
        /// </summary>
        [DataMember(Order = 1)]
        public int IdProducingElements { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public double StartingProduction { get; set; }

        [DataMember(Order = 4)]
        public string EngUnit { get; set; }

        [DataMember(Order = 5)]
        public int TimeUnit { get; set; }

        [DataMember(Order = 6)]
        public IList<ModelDataPointDouble> DataPoints { get; set; }
    }
}
