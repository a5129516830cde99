/*
 * Holds text metadata for a buffer (type, title, axis labels and units) plus an unsigned entry
 * count, all null or zero until set.
 */
using System;

namespace Quaveno.Service.Shared.Connector.BnR
{
    public class Description
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public string xAxisLabel { get; set; }
        public string xAxisUnit { get; set; }
        public string yAxisLabel { get; set; }
        public string yAxisUnit { get; set; }
        public uint Entries { get; set; }
    }
}
