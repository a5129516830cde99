/*
 * Holds connection settings for an InfluxDb time-series store. FromEnvironmentSettings turns any
 * IInfluxDbEnvironmentSettings into this concrete class by passing its six values through the
 * constructor. Enabled is computed on every read from TimeSeriesStorage, so changing the storage
 * choice later switches it too.
 */
namespace Quaveno.Service.Shared.Sys
{
    public class InfluxDbSettings : IInfluxDbEnvironmentSettings
    {
        public TimeSeriesStorage TimeSeriesStorage { get; set; }
        /// <summary>
        /// True only for TimeSeriesStorage.InfluxDb; any other storage value makes it false.
        /// </summary>
        public bool Enabled => TimeSeriesStorage == TimeSeriesStorage.InfluxDb;
        public string InfluxDbHost { get; set; }
        public int InfluxDbPort { get; set; }
        public string InfluxDbName { get; set; }
        public string InfluxDbUsername { get; set; }
        public string InfluxDbPassword { get; set; }
        /// <summary>
        /// Protocol is fixed at "https" for every instance, because neither the constructor nor
        /// FromEnvironmentSettings takes or copies it.
        /// </summary>
        public string Protocol { get; } = "https";

        public InfluxDbSettings(string influxDbHost, int influxDbPort, string influxDbName,
            string influxDbUsername, string influxDbPassword, TimeSeriesStorage timeSeriesStorage)
        {
            this.TimeSeriesStorage = timeSeriesStorage;
            InfluxDbHost = influxDbHost;
            InfluxDbPort = influxDbPort;
            InfluxDbName = influxDbName;
            InfluxDbUsername = influxDbUsername;
            InfluxDbPassword = influxDbPassword;
        }

        public static InfluxDbSettings FromEnvironmentSettings(IInfluxDbEnvironmentSettings environmentSettings)
        {
            return new InfluxDbSettings(environmentSettings.InfluxDbHost, environmentSettings.InfluxDbPort,
                environmentSettings.InfluxDbName, environmentSettings.InfluxDbUsername,
                environmentSettings.InfluxDbPassword, environmentSettings.TimeSeriesStorage);
        }
    }
}
