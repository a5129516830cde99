using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Defines the contract for a historical driver provider
    /// </summary>
    public interface IConnectorDriver
    {
        /// <summary>
        /// The manufacturer of the device
        /// </summary>
        ConnectorDriverType Type { get; }

        /// <summary>
        /// The source settings that were last used
        /// </summary>
        ConnectorDriverSettings OriginalSettings { get; set; }

        /// <summary>
        /// The source settings that are currently used
        /// </summary>
        ConnectorDriverSettings Settings { get; set; }

        /// <summary>
        /// Important source statistics
        /// </summary>
        ConnectorDriverStatistics Statistics { get; set; }
    }
}
