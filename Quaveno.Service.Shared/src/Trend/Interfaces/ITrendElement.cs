/*
 * Display settings for one trend series: visibility of the axis and the series, a colour, and
 * optional scale bounds.
 */
namespace Quaveno.Service.Shared.Trend.Interfaces
{
    public interface ITrendElement
    {
        bool IsVerticalAxisVisible { get; set; }
        bool IsGraphicSeriesVisible { get; set; }
        // Transport ARGB color
        int Color { get; set; }
        /// <summary>
        /// Nullable, so an unset bound can be told apart from a bound of zero.
        /// </summary>
        float? TrendMinimum { get; set; }
        float? TrendMaximum { get; set; }
    }
}
