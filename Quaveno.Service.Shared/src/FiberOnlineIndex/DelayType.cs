/*
 * Serializable ID and name pair for a delay type, with both members as plain auto-properties.
 */
using Ralronix.Domain.Interface;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [DataContract]
    public class DelayType: IItem, Common.IEntity<int>
    {
        
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
