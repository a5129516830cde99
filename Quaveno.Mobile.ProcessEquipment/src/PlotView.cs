/*
 * Subclasses the OxyPlot Xamarin.Forms PlotView and only calls the base constructor.
 */
using OxyPlot.Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class PlotView : OxyPlot.Xamarin.Forms.PlotView
    {
        public PlotView():base()
        {
        }
    }
}
