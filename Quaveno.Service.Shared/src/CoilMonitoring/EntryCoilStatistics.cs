/*
 * Holds two statistic row shapes. One is an entry coil count per EntryCoilState, with
 * CountThisWeek beside the overall Count. The other is a count per Month and Year, with the last
 * processed date.
 */
using System;
using Quaveno.Service.Shared.CoilMonitoring.Enums;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    public class EntryCoilsPerProcessStatistics
    {
        public EntryCoilState State { get; set; }
        public int Count { get; set; }
        public int CountThisWeek { get; set; }
    }

    public class EntryCoilsPerPeriodStatistics
    {
        public int Month { get; set; }
        public int Year { get; set; }
        public int Count { get; set; }
        public DateTime? LastProcessedDate { get; set; }
    }
}
