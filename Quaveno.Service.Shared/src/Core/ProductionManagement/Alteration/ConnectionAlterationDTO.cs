/*
 * Serializable alteration entry tying an alteration to a connection element and a storage element,
 * with an expression string; the connection element storage appears both as an int ID and as a
 * Guid.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Alteration
{
  

    [DataContract]
    public class ConnectionAlterationDTO : IEntity<int>
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int ConnectionElementStorageId { get; set; }

        [DataMember]
        public System.Guid ConnectionElementStorage { get; set; }

        [DataMember]
        public int ConnectionElementId { get; set; }

        [DataMember]
        public int StorageElementId { get; set; }

        [DataMember]
        public int AlterationId { get; set; }

        [DataMember]
        public string Expression { get; set; }

    }

}
