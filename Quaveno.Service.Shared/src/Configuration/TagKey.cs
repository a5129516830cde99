/*
 * Serializable data contract pairing an integer ID with a Guid, both marked as data members so
 * both are carried when the object is serialized.
 */
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TagKey
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// GUID
        /// </summary>
        [DataMember]
        public System.Guid Guid { get; set; }
    }
}
