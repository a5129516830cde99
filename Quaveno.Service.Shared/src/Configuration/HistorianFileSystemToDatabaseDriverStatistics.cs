/*
 * Declares nothing beyond the base; [DataContract] is restated since it isn't inherited.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class HistorianFileSystemToDatabaseDriverStatistics : ConnectorDriverStatistics { }
}
