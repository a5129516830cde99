/*
 * Maps a Guid to a process subgroup and its group under short names; without Order the serializer
 * writes Guid, PG, PSG.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class ProcessSubGroupPackage
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember(Name = "PSG")]
        public string ProcessSubGroup { get; set; }

        [DataMember(Name = "PG")]
        public string ProcessGroup { get; set; }
    }
}
