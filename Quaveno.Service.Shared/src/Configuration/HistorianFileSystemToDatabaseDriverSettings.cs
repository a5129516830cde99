/*
 * Adds no members; [DataContract] is repeated because DataContractAttribute isn't inherited.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class HistorianFileSystemToDatabaseDriverSettings : ConnectorDriverSettings { }
}
