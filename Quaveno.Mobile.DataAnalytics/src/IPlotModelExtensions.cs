/*
 * Adds a chaining extension that detaches an OxyPlot model from its view by attaching null. A null
 * model passes through unchanged.
 */
using OxyPlot;

namespace Quaveno.Mobile.DataAnalytics
{
    public static class IPlotModelExtensions
    {
        #region Public Extension Methods

        public static TPlotModel DetachFromView<TPlotModel>(this TPlotModel model) where TPlotModel : IPlotModel
        {
            model?.AttachPlotView(null);
            return model;
        }

        #endregion
    }
}
