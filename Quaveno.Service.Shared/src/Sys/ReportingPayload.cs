/*
 * Plain payload classes: an optional start and end range for reports, a single tag ID, and a set
 * of tags with an optional range and a title.
 */
using System;

namespace Quaveno.Service.Shared.Sys
{
    public class ReportingPayload
    {
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
    }

    public class CPATrendPayload
    {
        public int TagID { get; set; }
    }

    public class TagTrendPayload
    {
        public int[] TagIDs { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string Title { get; set; }
    }
}
