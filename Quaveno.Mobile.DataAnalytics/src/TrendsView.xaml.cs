using System;
using System.Linq;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Quaveno.Mobile.Forms.Core;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.DataAnalytics
{
    /// <summary>
    /// Trends.
    /// </summary>
	public partial class TrendsView
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="T:Quaveno.Mobile.DataAnalytics.TrendsView"/> class.
		/// </summary>
		public TrendsView()
		{
			// AutoWire runs after InitializeComponent so TrendChart exists when it is called.
			InitializeComponent();
		    this.AutoWire();
		}

		/// <summary>
		/// Called when on appearing.
		/// </summary>
		protected override void OnAppearing()
		{
		    // Series are built only while the chart is empty, so returning to the page does not
		    // add duplicate lines.
		    if (this.TrendChart.Series.Count() < 1)
		    {
                // Assumes BindingContext is a TrendsViewModel; any other context makes this cast
                // null and throws.
                foreach (var item in (BindingContext as TrendsViewModel).TrendsItems)
                {
                    // One line per trend item, plotting each data point's X as the category and Y
                    // as the value.
                    var lineSeries = new LineSeries
                    {
                        ItemsSource = item.TrendData.ToObservableCollection(),
                        CategoryBinding = new PropertyNameDataPointBinding("X"),
                        ValueBinding = new PropertyNameDataPointBinding("Y"),
                    };  
                    
                    // Add everything to the chart
                    this.TrendChart.Series.Add(lineSeries);
                }
            }
        }

    }
}
