/*
 * Lists the analytics visualization modes and defines the contract that describes one analytics
 * request.
 */
using System;

namespace Quaveno.Service.Shared.Sys
{
    public enum DataAnalyticsVisualizationMode
    {
        Default = 0,
        Trend = 1,
        GroupedTrend = 2,
        MinMax = 3,
        Dashboard = 4,
        Bargraph = 5,
        Grid = 6,
        /// <summary>
        /// Values continue implicitly from Grid = 6: PivotTable 7, TreeMap 8, HeatMap 9, Histogram
        /// 10, BoxPlot 11, StatisticalKPIDiagram 12. Inserting a member here shifts every later
        /// value.
        /// </summary>
        PivotTable,
        TreeMap,
        HeatMap,
        Histogram,
        BoxPlot,
        StatisticalKPIDiagram
    }

    public interface IDataAnalyticsCommand
    {
        string Title { get; }
        int? TagListID { get; set; }
        int[] TagIDs { get; set; }
        DateTime Start { get; }
        DateTime End { get; }
        DataAnalyticsVisualizationMode Visualization { get; }
        bool IsEmbedded { get; }
    }
}
