/*
 * Adds no members; [DataContract] must be restated because DataContractAttribute isn't inherited.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TransferCloudFileSyncDriverStatistics : ConnectorDriverStatistics { }
}
