/*
 * Unhooks a plot model from its view and returns the same model, so calls can chain; null passes
 * through.
 */
using OxyPlot;

namespace Quaveno.Mobile.ProcessDisplay
{
	public static class IPlotModelExtensions
	{
		public static TPlotModel DetachFromView<TPlotModel>(this TPlotModel model) where TPlotModel : IPlotModel
		{
			if (model != null)
				model.AttachPlotView(null);
			return model;
		}
	}
}
