/*
 * Time-series backends; SqlServer is 0, so it is the enum's default value.
 */
namespace Quaveno.Service.Shared.Sys
{
    public enum TimeSeriesStorage
    {
        SqlServer = 0,
        InfluxDb = 1
    }
}
