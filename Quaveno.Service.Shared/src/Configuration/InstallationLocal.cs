/*
 * Carries an installation's name, description, customer-area and area IDs, area name and equipment
 * family as a data contract. It uses plain auto-properties with no change notification or
 * validation.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class InstallationLocal : IDescribedItem
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int IdCustomerArea { get; set; }

        [DataMember]
        public int IdArea { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string EquipmentFamily { get; set; }
    }
}
