/*
 * Carries a version string with its timestamp, a description and an update-available flag as a
 * data contract serialized in declared order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class VersionInfo
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public string Version { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        [DataMember(Order = 4)]
        public bool UpdateAvailable { get; set; }
    }
}
