/*
 * Carries a criticality's ID, name and integer color as a data contract serialized in member
 * order, with no change notification.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class CriticalityDTO:IItem, IEntity
    {
        /// <summary>
        /// IsRequired makes deserialization fail when this member is missing from the incoming
        /// data.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }
        [DataMember(Order = 2, IsRequired = true)]
        public string Name { get; set; }
        [DataMember(Order = 3)]
        public int Color { get; set; }
    }
}
