/*
 * Subclasses the OxyPlot Xamarin.Forms plot view unchanged, under this namespace.
 */
using OxyPlot;
using OxyPlot.Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
	public class PlotView : OxyPlot.Xamarin.Forms.PlotView
	{

	}
}
