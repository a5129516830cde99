/*
 * Data contract with an ID, name and description; all three properties carry DataMember, so all
 * three are serialized.
 */
namespace Quaveno.Service.Shared.Bypass
{
    using System.Runtime.Serialization;

    [DataContract]
    public class InstallationLocal
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
