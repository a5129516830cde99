// Stands in for OxyPlot.Xamarin.Forms.Platform.Android: PlotViewRenderer.Init, which the DataAnalytics and
// ProcessDisplay Android heads call so the renderer's assembly is loaded; plots are not drawn on this device.
namespace OxyPlot.Xamarin.Forms.Platform.Android
{
    public class PlotViewRenderer
    {
        public static bool IsInitialized { get; private set; }
        public static void Init() => IsInitialized = true;
    }
}
