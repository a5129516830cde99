/*
 * Serializable description of a planning dimension: id, name, description and a HasItems flag,
 * with no logic.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class PlanningDimensionDescription
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool HasItems { get; set; }
    }
}
