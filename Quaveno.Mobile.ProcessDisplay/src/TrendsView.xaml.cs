/*
 * Page whose constructor loads its XAML and auto-wires it. On appearing, it fills the trend chart
 * with one line series per trend item of its TrendsViewModel.
 */
using System.Linq;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
    public partial class TrendsView : ContentPage
    {
        public TrendsView()
        {
            InitializeComponent();
            this.AutoWire();
        }

        protected override void OnAppearing()
        {
            // Series are only built when the chart has none yet, so appearing again does not add
            // duplicate lines.
            if (TrendChart.Series.Count() < 1)
            {
                foreach (TrendViewModelData item in (BindingContext as TrendsViewModel).TrendsItems)
                {
                    // Each data point supplies its category through property X and its value
                    // through property Y.
                    Telerik.XamarinForms.Chart.LineSeries trendSeries = new Telerik.XamarinForms.Chart.LineSeries
                    {
                        ItemsSource = item.TrendData.ToObservableCollection(),
                        CategoryBinding = new Telerik.XamarinForms.Chart.PropertyNameDataPointBinding("X"),
                        ValueBinding = new Telerik.XamarinForms.Chart.PropertyNameDataPointBinding("Y"),
                    };
                    TrendChart.Series.Add(trendSeries);
                }
            }
        }
    }
}
