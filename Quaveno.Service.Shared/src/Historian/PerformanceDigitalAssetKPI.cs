/*
 * A plain record of one KPI value of a given kind for a tag at a timestamp, with no data-contract
 * attributes and no change notification.
 */
using Quaveno.Service.Shared.RiskBasedMaintenance;
using System;

namespace Quaveno.Service.Shared.Historian
{
    public class PerformanceDigitalAssetKPI
    {
        public System.Guid guid { get; set; }
        public int TagID { get; set; }
        public DigitalAssetKpiType KpiType { get; set; }
        public double Value { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
