/*
 * InfluxDb connection settings plus the TimeSeriesStorage switch, which chooses SqlServer (0) or
 * InfluxDb (1) as the time-series store.
 */
namespace Quaveno.Service.Shared.Sys
{
    public interface IInfluxDbEnvironmentSettings
    {
        TimeSeriesStorage TimeSeriesStorage { get; set; }
        string InfluxDbHost { get; set; }
        int InfluxDbPort { get; set; }
        string InfluxDbName { get; set; }
        string InfluxDbUsername { get; set; }
        string InfluxDbPassword { get; set; }
    }
}
