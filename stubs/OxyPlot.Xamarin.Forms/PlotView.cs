// Stands in for OxyPlot.Xamarin.Forms' PlotView (not served; OxyPlot.Core is, and does the plot work), as the
// ProcessDisplay and ProcessEquipment XAML and the PlotView subclasses of DataAnalytics, ProcessDisplay and
// ProcessEquipment use it: a Forms view with a bindable PlotModel that it attaches to itself as OxyPlot's PlotView
// does (a model serves one view at a time). On this text device the plot is drawn as text: the model's title and its
// annotations' tooltips (the values the bars show), redrawn whenever the model is invalidated.
using System.Linq;
using Xamarin.Forms;

namespace OxyPlot.Xamarin.Forms
{
    public class PlotView : ContentView, IPlotView
    {
        readonly Label text = new Label();
        PlotModel currentModel;

        public static readonly BindableProperty ModelProperty = BindableProperty.Create(nameof(Model), typeof(PlotModel), typeof(PlotView), null,
            propertyChanged: (b, o, n) => ((PlotView)b).OnModelChanged());

        public PlotView() { Content = text; }

        public PlotModel Model { get => (PlotModel)GetValue(ModelProperty); set => SetValue(ModelProperty, value); }

        void OnModelChanged()
        {
            if (currentModel != null) ((IPlotModel)currentModel).AttachPlotView(null);
            currentModel = Model;
            if (currentModel != null) ((IPlotModel)currentModel).AttachPlotView(this);
            InvalidatePlot(true);
        }

        public void InvalidatePlot(bool updateData = true)
        {
            var model = currentModel;
            var lines = model == null ? new string[0]
                : new[] { model.Title }.Concat(model.Annotations.Select(a => a.ToolTip)).Where(s => !string.IsNullOrEmpty(s));
            text.Text = string.Join("  ", lines);
        }

        Model IView.ActualModel => currentModel;
        PlotModel IPlotView.ActualModel => currentModel;
        IController IView.ActualController => null;
        OxyRect IView.ClientArea => new OxyRect(0, 0, Width, Height);
        void IPlotView.HideTracker() { }
        void IPlotView.ShowTracker(TrackerHitResult trackerHitResult) { }
        void IPlotView.SetClipboardText(string text) { }
        void IView.HideZoomRectangle() { }
        void IView.ShowZoomRectangle(OxyRect rectangle) { }
        void IView.SetCursorType(CursorType cursorType) { }
    }
}
