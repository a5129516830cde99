// Stands in for Telerik UI for Xamarin's Telerik.XamarinForms.Common (not served): the shared types the
// XAML of DataAnalytics and ProcessDisplay declares as resources (AnimationSettings,
// RadPathGeometry/RadPathFigure/RadLineSegment used as gauge indicator shapes) and the Orientation enum of the list
// view layouts.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Common
{
    public enum Orientation { Horizontal, Vertical }

    public class AnimationSettings : BindableObject
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>A vector shape made of figures; the gauges keep it as their indicators' shape.</summary>
    [ContentProperty(nameof(Figures))]
    public class RadPathGeometry : BindableObject
    {
        public ObservableCollection<RadPathFigure> Figures { get; } = new ObservableCollection<RadPathFigure>();
    }

    [ContentProperty(nameof(Segments))]
    public class RadPathFigure : BindableObject
    {
        public Point StartPoint { get; set; }
        public ObservableCollection<RadLineSegment> Segments { get; } = new ObservableCollection<RadLineSegment>();
    }

    public class RadLineSegment : BindableObject
    {
        public Point Point { get; set; }
    }
}
