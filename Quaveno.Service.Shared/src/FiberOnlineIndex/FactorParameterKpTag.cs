/*
 * Serializable flat record pairing a parameter type and its factor type with their names, a unit
 * of measure and a double value. All members are plain auto-properties.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [DataContract]
    public class FactorParameterKPTag
    {
        [DataMember]
        public int ParameterTypeID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int FactorTypeID { get; set; }
        [DataMember]
        public string FactorName { get; set; }
        [DataMember]
        public string UnitMeasure { get; set; }
        [DataMember]
        public double Value { get; set; }
    }
}
