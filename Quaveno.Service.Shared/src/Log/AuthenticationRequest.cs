/*
 * Carries one authentication request record (an ID, a token, a time, the caller's address and the
 * requested URI) as a data contract whose members serialize in the fixed order 1 to 5.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Log
{
    [DataContract]    
    public class AuthenticationRequest
    {        
        [DataMember(Order = 1)]
        public long ID { get; set; }

        [DataMember(Order = 2)]
        public Guid Token { get; set; }

        [DataMember(Order = 3)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 4)]
        public string RemoteIpAddress { get; set; }

        [DataMember(Order = 5)]
        public string RequestUri { get; set; }
    }
}
