/*
 * Carries a timestamp with its UTC offset and a version string, serialized in that fixed order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class ServiceInfo
    {
        [DataMember(Order = 1)]
        public DateTimeOffset Timestamp { get; set; }

        [DataMember(Order = 2)]
        public string Version { get; set; }
    }
}
