using OxyPlot;

namespace Quaveno.Mobile.ProcessEquipment
{
    public static class IPlotModelExtensions
    {
        /// <summary>
        /// Clears the model's view link so it can be attached to another view. Null passes through,
        /// and the same model is returned for chaining.
        /// </summary>
        public static TPlotModel DetachFromView<TPlotModel>(this TPlotModel model) where TPlotModel : IPlotModel
        {
            model?.AttachPlotView(null);
            return model;
        }
    }
}
