/*
 * Data-contract object for one forbidden sequence in an export. The From, Via and To references
 * are serialized only as GUIDs under the names "From", "Via" and "To". The entity ID and the
 * integer IDs are marked to be ignored by serialization.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement.Element;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Export.Grades
{
    [DataContract]
    public class ForbiddenSequenceExportDTO : IForbiddenSequence<Guid>, IEntity<Guid>
    {
        [IgnoreDataMember]
        public Guid ID { get; set; }

        [IgnoreDataMember]
        public Int32 FromID { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "From")]
        public Guid FromGuid { get; set; }

        /// <summary>
        /// ViaID and ViaGuid are nullable, so a sequence may have no Via step and then links only
        /// From and To.
        /// </summary>
        [IgnoreDataMember]
        public Int32? ViaID { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "Via")]
        public Guid? ViaGuid { get; set; }

        [IgnoreDataMember]
        public Int32 ToID { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "To")]
        public Guid ToGuid { get; set; }
    }
}
