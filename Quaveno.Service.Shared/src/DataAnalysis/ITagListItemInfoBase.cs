/*
 * Describes one tag in a tag list. It covers identity (ID, TagID and TagListID), the axis range
 * and visibility, and how the series is interpolated, aggregated and smoothed. It also holds name,
 * description and tracking settings. It extends INotifyPropertyChanged and ITagInfo.
 */
using System.ComponentModel;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public interface ITagListItemInfoBase : INotifyPropertyChanged, ITagInfo
    {
        int ID { get; set; }
        int TagID { get; set; }

        double? MinValue { get; set; }
        double? MaxValue { get; set; }

        bool IsVerticalAxisVisible { get; set; }
        bool CanChangeAxisVisibility { get; set; }
        bool IsGraphicSeriesVisible { get; set; }

        InterpolationMethod InterpolationMethod { get; set; }

        double Rating { get; set; }
        short LineSeriesType { get; set; }
        bool IsSmoothed { get; set; }
        AggregateFunction AggregateFunction { get; set; }
        byte Order { get; set; }
        int TagListID { get; set; }

        string Name { get; set; }
        string Description { get; set; }
        /// <summary>
        /// An int, held apart from the TimeSpan TimeShift on ITagListItemBase.
        /// </summary>
        int TimeShiftValue { get; set; }
        bool HasTracking { get; set; }
    }
}
