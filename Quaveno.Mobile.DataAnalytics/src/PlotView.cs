/*
 * Subclasses OxyPlot's Xamarin.Forms PlotView with no added behavior.
 */
namespace Quaveno.Mobile.DataAnalytics
{
    public class PlotView : OxyPlot.Xamarin.Forms.PlotView
    {
        #region Constructors

        public PlotView()
        {
        }

        #endregion
    }
}
