/*
 * Pairs an id with a free-text additional-info string for serialization, with no logic.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class InstallationLocalAdditionalInfo
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AdditionalInfo { get; set; }
    }
}
