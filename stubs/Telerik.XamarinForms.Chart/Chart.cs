// Stands in for Telerik UI for Xamarin's chart (Telerik.XamarinForms.Chart, not served), as the TrendsView and
// LandingDataTagListView XAML and code of DataAnalytics and ProcessDisplay use it: RadCartesianChart with axes, grid,
// behaviours and LineSeries whose points come from ItemsSource through Category/Value bindings. On this text device
// the chart draws each series as a line of text: its point count, range and last point; the chart behaviours are
// Forms behaviours attached to the chart (no point can be tapped here, so no point gets selected).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Chart
{
    public enum AxisPlotMode { BetweenTicks, OnTicks, OnTicksPadded }
    public enum AxisLabelFitMode { None, MultiLine, Rotate }
    public enum GridLineVisibility { None, X, Y, XY }
    public enum ChartSelectionMode { None, Single, Multiple }
    public enum ChartPanZoomMode { None, Horizontal, Vertical, Both }
    public enum TooltipTriggerMode { Hold, Tap }

    public class RadCartesianChart : ContentView
    {
        readonly StackLayout lines = new StackLayout();

        public RadCartesianChart()
        {
            Content = lines;
            Series.CollectionChanged += (s, e) =>
            {
                foreach (var series in e.NewItems?.Cast<CartesianSeries>() ?? Enumerable.Empty<CartesianSeries>())
                    series.PropertyChanged += (o, a) => Redraw();
                Redraw();
            };
        }

        public ObservableCollection<CartesianSeries> Series { get; } = new ObservableCollection<CartesianSeries>();
        public CartesianAxis HorizontalAxis { get; set; }
        public CartesianAxis VerticalAxis { get; set; }
        public CartesianChartGrid Grid { get; set; }
        public string PaletteName { get; set; }
        public string SelectionPaletteName { get; set; }

        void Redraw()
        {
            lines.Children.Clear();
            foreach (var series in Series)
                lines.Children.Add(new Label { Text = series.Describe(Series.IndexOf(series) + 1) });
        }
    }

    /// <summary>
    /// Redraw reads none of these, so axis colours, ticks, label fitting and plot mode change
    /// nothing here, unlike Telerik's drawn axes.
    /// </summary>
    public abstract class CartesianAxis : BindableObject
    {
        public Color LineColor { get; set; }
        public Color MajorTickBackgroundColor { get; set; }
        public double MajorTickThickness { get; set; }
        public bool ShowLabels { get; set; } = true;
        public AxisLabelFitMode LabelFitMode { get; set; }
        public AxisPlotMode PlotMode { get; set; }
    }

    public class CategoricalAxis : CartesianAxis
    {
        public int MajorTickInterval { get; set; } = 1;
    }

    public class DateTimeContinuousAxis : CartesianAxis { }
    public class NumericalAxis : CartesianAxis { }

    /// <summary>
    /// Grid settings are only stored; no grid lines are drawn.
    /// </summary>
    public class CartesianChartGrid : BindableObject
    {
        public GridLineVisibility MajorLinesVisibility { get; set; }
        public double MajorLineThickness { get; set; }
    }

    /// <summary>A point of a series: the item it was made from and its category and value.</summary>
    public class DataPoint
    {
        public object DataItem { get; internal set; }
        public object Category { get; internal set; }
        public double Value { get; internal set; }
    }

    public abstract class DataPointBinding
    {
        public abstract object GetValue(object item);
    }

    /// <summary>Reads the named property of each item.</summary>
    public class PropertyNameDataPointBinding : DataPointBinding
    {
        public PropertyNameDataPointBinding() { }
        public PropertyNameDataPointBinding(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override object GetValue(object item) => item?.GetType().GetProperty(PropertyName)?.GetValue(item);
    }

    public abstract class CartesianSeries : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CartesianSeries), null,
            propertyChanged: (b, o, n) => ((CartesianSeries)b).OnItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

        void OnItemsSourceChanged(INotifyCollectionChanged old, INotifyCollectionChanged items)
        {
            if (old != null) old.CollectionChanged -= OnItemsChanged;
            if (items != null) items.CollectionChanged += OnItemsChanged;
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => OnPropertyChanged(nameof(ItemsSource));

        public abstract IEnumerable<DataPoint> DataPoints { get; }

        internal string Describe(int number)
        {
            var points = DataPoints.ToList();
            if (points.Count == 0) return $"Series {number}: no points";
            // Points keep ItemsSource order, so last is the last item even on a
            // DateTimeContinuousAxis, which in Telerik places each point by its date.
            var last = points[points.Count - 1];
            return string.Format(CultureInfo.CurrentCulture, "Series {0}: {1} points, {2:0.###} .. {3:0.###}, last {4} = {5:0.###}",
                number, points.Count, points.Min(p => p.Value), points.Max(p => p.Value), last.Category, last.Value);
        }
    }

    public abstract class CategoricalSeries : CartesianSeries
    {
        public DataPointBinding CategoryBinding { get; set; }
        public DataPointBinding ValueBinding { get; set; }

        public override IEnumerable<DataPoint> DataPoints =>
            (ItemsSource ?? new object[0]).Cast<object>().Select(item => new DataPoint
            {
                DataItem = item,
                Category = CategoryBinding?.GetValue(item),
                Value = Convert.ToDouble(ValueBinding?.GetValue(item) ?? double.NaN, CultureInfo.InvariantCulture)
            });
    }

    public class LineSeries : CategoricalSeries
    {
        /// <summary>
        /// Stroke is never read; each series shows as a plain Label.
        /// </summary>
        public Color Stroke { get; set; }
    }

    /// <summary>Chart behaviours sit in the chart's Behaviors.</summary>
    public abstract class ChartBehavior : Behavior<RadCartesianChart> { }

    public class ChartSelectionBehavior : ChartBehavior
    {
        readonly List<DataPoint> selectedPoints = new List<DataPoint>();

        public ChartSelectionMode DataPointSelectionMode { get; set; } = ChartSelectionMode.Single;
        public ChartSelectionMode SeriesSelectionMode { get; set; }
        public IEnumerable<DataPoint> SelectedPoints => selectedPoints;
        /// <summary>
        /// SelectedPoints stays empty and SelectionChanged is never raised here, unlike Telerik,
        /// where selecting a point raises it.
        /// </summary>
        public event EventHandler SelectionChanged;
    }

    /// <summary>
    /// These modes are only stored: nothing pans, zooms or shows a tooltip or track info here, as
    /// Telerik's behaviours do on touch.
    /// </summary>
    public class ChartPanAndZoomBehavior : ChartBehavior
    {
        public ChartPanZoomMode ZoomMode { get; set; }
        public ChartPanZoomMode PanMode { get; set; }
        public bool HandleDoubleTap { get; set; }
    }

    public class ChartTooltipBehavior : ChartBehavior
    {
        public TooltipTriggerMode TriggerMode { get; set; }
    }

    public class ChartTrackBallBehavior : ChartBehavior
    {
        public bool ShowTrackInfo { get; set; }
    }
}
