/*
 * Defines request payloads for data analytics views: a single-tag time range, a trend request
 * whose visualization is always Trend, and a general command whose visualization the caller
 * chooses.
 */
using System;

namespace Quaveno.Service.Shared.Sys
{
    public class ProcessCardPayload
    {
        public int TagID { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class TrendPayload : IDataAnalyticsCommand
    {
        public int? TagListID { get; set; }
        public int[] TagIDs { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Implemented explicitly, so this member is visible only through IDataAnalyticsCommand,
        /// where it always reports Trend.
        /// </summary>
        DataAnalyticsVisualizationMode IDataAnalyticsCommand.Visualization { get => DataAnalyticsVisualizationMode.Trend; }
        public bool IsEmbedded { get; set; } = true;
    }

    public class OpenDataAnalyticsViewCommand : IDataAnalyticsCommand
    {
        public string Title { get; set; }
        public int? TagListID { get; set; }
        /// <summary>
        /// Assigning null keeps the previous array, so TagIDs is never null; it starts as an empty
        /// array.
        /// </summary>
        public int[] TagIDs { get => tagIDs; set => tagIDs = value ?? tagIDs; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public DataAnalyticsVisualizationMode Visualization { get; set; }
        public bool IsEmbedded { get; set; } = true;
        int[] tagIDs = new int[0];
    }
}
