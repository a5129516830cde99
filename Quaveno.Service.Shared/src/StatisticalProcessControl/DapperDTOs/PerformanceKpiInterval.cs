/*
 * Property bag for a tag's identity, a timestamped reading and its process and area names. Value
 * is nullable, so a row can carry no reading.
 */
using System;
using System.Dynamic;

namespace Quaveno.Service.Shared.StatisticalProcessControl.DapperDTOs
{
    public class PerformanceKpiInterval
    {
        public Int32 IdTag { get; set; }
        public string TagName { get; set; }
        public string Description { get; set; }
        public DateTime Timestamp { get; set; }
        public float? Value { get; set; }
        public byte Status { get; set; }
        public string Process { get; set; }
        public string Area { get; set; }
        public string SubArea { get; set; }
    }
}
