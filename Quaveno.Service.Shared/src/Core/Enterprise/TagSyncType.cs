/*
 * Names each sync mode per KPI family. Within each family the value % 3 gives 0 for RealTime, 1
 * for Threshold and 2 for Historical.
 */
namespace Quaveno.Service.Shared.Core.Enterprise
{
  public enum TagSyncType
  {
    TrendRealTimeSync = 0,
    TrendThresholdSync = 1,
    TrendHistoricalSync = 2,
    CpaKpiRealTimeSync = 3,
    CpaKpiThresholdSync = 4,
    CpaKpiHistoricalSync = 5,
    PerformanceKpiRealTimeSync = 6,
    PerformanceKpiThresholdSync = 7,
    PerformanceKpiHistoricalSync = 8,
    OeeKpiRealTimeSync = 9,
    OeeKpiThresholdSync = 10,
    OeeKpiHistoricalSync = 11,
  }
}
