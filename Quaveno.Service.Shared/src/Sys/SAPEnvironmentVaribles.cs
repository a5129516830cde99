/*
 * Holds SAP server settings: an enable flag that defaults to off, plus address, user and password,
 * with DataMember order numbers 1 to 4.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Sys
{
    public class SAPEnvironmentVaribles
    {
        [DataMember(Order = 1)]
        public bool SAPServerEnable { get; set; } = false;

        [DataMember(Order = 2)]
        public string SAPServerAddress { get; set; }

        [DataMember(Order = 3)]
        public string SAPServerUser { get; set; }

        [DataMember(Order = 4)]
        public string SAPServerPassword { get; set; }
    }
}
