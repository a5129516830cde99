/*
 * Empty data-contract subtype; [DataContract] is required here because DataContractAttribute isn't
 * inherited.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class RealtimeOpcUaToDatabaseDriverStatistics : ConnectorDriverStatistics { }
}
