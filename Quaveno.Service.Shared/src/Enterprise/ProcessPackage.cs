/*
 * Maps a Guid to its mill, area, sub-area and process names under short member names. With no
 * explicit Order, data-contract serialization writes them alphabetically: A, Guid, M, P, SA.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class ProcessPackage
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember(Name = "M")]
        public string Mill { get; set; }

        [DataMember(Name = "SA")]
        public string SubArea { get; set; }

        [DataMember(Name = "A")]
        public string Area { get; set; }

        [DataMember(Name = "P")]
        public string Process { get; set; }
    }
}
