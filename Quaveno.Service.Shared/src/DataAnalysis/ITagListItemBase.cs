/*
 * Adds chart presentation settings to the tag info: color as a uint, line style and thickness, a
 * time shift, visibility and highlight flags, and trend grouping.
 */
using System;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public interface ITagListItemBase : ITagListItemInfoBase
    {
        uint Color { get; set; }
        int LineStyle { get; set; }
        int StrokeThickness { get; set; }
        TimeSpan TimeShift { get; set; }

        bool IsHighlighted { get; set; }
        bool IsLineSeriesVisible { get; set; }

        short TrendGroup { get; set; }
        short TrendGroupOrder { get; set; }

        bool IsAverage { get; set; }
        
        bool Enabled { get; set; }
    }
}
