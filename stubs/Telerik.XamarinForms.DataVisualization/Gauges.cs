// Stands in for Telerik UI for Xamarin's gauges (Telerik.XamarinForms.DataVisualization, not served), as the
// DataAnalytics and ProcessDisplay XAML (ProcessDisplayDetailsView, DashBoardView, BarGraphsView,
// LandingDataTagListView) uses them: RadRadialGauge and RadHorizontalGauge with a linear axis, ranges and
// needle/shape indicators whose values are bound. On this text device a gauge reads as one line: its axis range and
// the value it points at (the needle, or where no needle the end of its last range, the filled bar).
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Telerik.XamarinForms.Common;
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataVisualization.Gauges
{
    public enum GaugeElementPosition { Start, Center, End }

    public abstract class RadGaugeBase : ContentView
    {
        readonly Label text = new Label();

        public static readonly BindableProperty AxisProperty = BindableProperty.Create(nameof(Axis), typeof(GaugeAxis), typeof(RadGaugeBase), null,
            propertyChanged: (b, o, n) => ((RadGaugeBase)b).Adopt((BindableObject)n));
        public static readonly BindableProperty RangesProperty = BindableProperty.Create(nameof(Ranges), typeof(GaugeRangesDefinition), typeof(RadGaugeBase), null,
            propertyChanged: (b, o, n) => ((RadGaugeBase)b).Adopt((BindableObject)n));

        protected RadGaugeBase()
        {
            Content = text;
            Indicators.CollectionChanged += (s, e) => { foreach (BindableObject i in e.NewItems ?? new BindableObject[0]) Adopt(i); };
        }

        public GaugeAxis Axis { get => (GaugeAxis)GetValue(AxisProperty); set => SetValue(AxisProperty, value); }
        public GaugeRangesDefinition Ranges { get => (GaugeRangesDefinition)GetValue(RangesProperty); set => SetValue(RangesProperty, value); }
        public ObservableCollection<GaugeIndicator> Indicators { get; } = new ObservableCollection<GaugeIndicator>();

        /// <summary>A part takes the gauge's binding context, and a change of its values redraws the gauge.</summary>
        void Adopt(BindableObject part)
        {
            if (part == null) return;
            SetInheritedBindingContext(part, BindingContext);
            part.PropertyChanged += (s, e) => Redraw();
            if (part is GaugeRangesDefinition ranges) ranges.Owner = this;
            Redraw();
        }

        internal void Redraw()
        {
            var axis = Axis as GaugeLinearAxis;
            var needle = Indicators.OfType<GaugeNeedleIndicator>().FirstOrDefault();
            double? value = needle != null ? needle.Value : Ranges?.Ranges.LastOrDefault()?.To;
            // Only the first needle's Value is read, so shape indicators never show their own
            // values, and a gauge without a needle shows the last range's To. Telerik instead
            // draws every indicator at its own value. With Minimum 0, Maximum 100 and a needle at
            // 42.5, the line reads "[0 .. 100] 42.5".
            text.Text = string.Format(CultureInfo.CurrentCulture, "[{0:0.##} .. {1:0.##}] {2:0.##}", axis?.Minimum, axis?.Maximum, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var part in new BindableObject[] { Axis, Ranges }.Concat(Indicators).Where(p => p != null))
                SetInheritedBindingContext(part, BindingContext);
            Redraw();
        }
    }

    public class RadRadialGauge : RadGaugeBase { }
    public class RadHorizontalGauge : RadGaugeBase { }

    public abstract class GaugeAxis : BindableObject { }

    public class GaugeLinearAxis : GaugeAxis
    {
        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(GaugeLinearAxis), 0d);
        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(GaugeLinearAxis), 100d);
        public static readonly BindableProperty StepProperty = BindableProperty.Create(nameof(Step), typeof(double), typeof(GaugeLinearAxis), 10d);
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(GaugeLinearAxis), 12d);

        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        public double Step { get => (double)GetValue(StepProperty); set => SetValue(StepProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        /// <summary>
        /// Step and the stroke, tick, label, color, offset and position settings here and on ranges
        /// and indicators are kept but never read by Redraw. In Telerik they style and place the
        /// drawn axis, ranges and indicators.
        /// </summary>
        public double StrokeThickness { get; set; }
        public double TickThickness { get; set; }
        public double LabelOffset { get; set; }
        public string LabelFormat { get; set; }
        public bool ShowLabels { get; set; } = true;
        public Color Stroke { get; set; }
        public Color TickStroke { get; set; }
        public GaugeElementPosition TickPosition { get; set; }
        public GaugeElementPosition LabelPosition { get; set; }
    }

    [ContentProperty(nameof(Ranges))]
    public class GaugeRangesDefinition : BindableObject
    {
        internal RadGaugeBase Owner;

        public GaugeRangesDefinition()
        {
            Ranges.CollectionChanged += (s, e) =>
            {
                foreach (GaugeRange range in e.NewItems ?? new GaugeRange[0])
                {
                    SetInheritedBindingContext(range, BindingContext);
                    range.PropertyChanged += (o, a) => Owner?.Redraw();
                }
            };
        }

        public ObservableCollection<GaugeRange> Ranges { get; } = new ObservableCollection<GaugeRange>();
        public GaugeElementPosition Position { get; set; }
        public double Offset { get; set; }
        public double StartThickness { get; set; }
        public double EndThickness { get; set; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var range in Ranges)
                SetInheritedBindingContext(range, BindingContext);
        }
    }

    public class GaugeRange : BindableObject
    {
        public static readonly BindableProperty FromProperty = BindableProperty.Create(nameof(From), typeof(double), typeof(GaugeRange), 0d);
        public static readonly BindableProperty ToProperty = BindableProperty.Create(nameof(To), typeof(double), typeof(GaugeRange), 0d);

        public double From { get => (double)GetValue(FromProperty); set => SetValue(FromProperty, value); }
        public double To { get => (double)GetValue(ToProperty); set => SetValue(ToProperty, value); }
        public Color Color { get; set; }
    }

    public abstract class GaugeIndicator : BindableObject
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(GaugeIndicator), 0d);

        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public Color Fill { get; set; }
        public GaugeElementPosition Position { get; set; }
        public double Offset { get; set; }
    }

    public class GaugeNeedleIndicator : GaugeIndicator { }

    public class GaugeShapeIndicator : GaugeIndicator
    {
        public RadPathGeometry Shape { get; set; }
        public Color Stroke { get; set; }
        public double StrokeThickness { get; set; }
        public double Size { get; set; }
    }
}
