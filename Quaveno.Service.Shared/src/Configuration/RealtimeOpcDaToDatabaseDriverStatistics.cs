/*
 * Declares no members; its serialized content comes entirely from ConnectorDriverStatistics.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class RealtimeOpcDaToDatabaseDriverStatistics : ConnectorDriverStatistics { }
}
