/*
 * Reports one valve's communication status flag and its timestamp alongside its ID, tag and
 * description. DataMember Order fixes the serialized sequence from 1 to 5.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Valves
{
    [DataContract]
    public class ViewVlvControlCommunicationStatusDTO
    {
        [DataMember(Order = 1)]
        public int IdValve { get; set; }
        [DataMember(Order = 2)]
        public string Valve { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public bool CommunicationStatus { get; set; }
        [DataMember(Order = 5)]
        public DateTime CommunicationTimestamp { get; set; }
    }
}
