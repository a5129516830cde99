namespace Quaveno.Service.Shared.DataAnalysis.Enums
{
    /// <summary>
    /// Used as contants for serialization process in DataBase. Any changin should acount for it.
    /// </summary>
    public enum ComponentDashboardType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 in stored data matches no component.
        /// </summary>
        Trend = 1,
        MinMax = 2,
        Gauge = 3,
        Bargraph = 4,
        TreeMap = 5,
        Histogram = 6,
    }
}
