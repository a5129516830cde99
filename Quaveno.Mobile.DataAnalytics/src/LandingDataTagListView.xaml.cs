/*
 * Code-behind for a page with a trend chart. The first time the page appears with an empty chart,
 * it adds one line series for each trend held by the bound view model. Choosing a point on the
 * chart passes that point back to the view model, which then shows the point's value, time and
 * tag.
 */
using Quaveno.Mobile.Forms.Core;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.Primitives;
using OxyPlot.Xamarin.Forms;
using Telerik.XamarinForms.Chart;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.DataAnalytics
{
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public partial class LandingDataTagListView : ContentPage
	{
		public LandingDataTagListView()
		{
			InitializeComponent();
			this.AutoWire();
		}

		void SelectionTrendChanged(object sender, EventArgs e)
		{
			// LastOrDefault returns the most recently selected point, or null when the selection
			// was cleared; in that case nothing changes.
			var point = (sender as ChartSelectionBehavior).SelectedPoints.LastOrDefault();

			// The point is stored first because ShowTrendValues reads it from SelectedTrendPoint.
			if (point != null)
			{
				(this.BindingContext as LandingDataTagListViewModel).TrendsViewModel.SelectedTrendPoint = point;
				(this.BindingContext as LandingDataTagListViewModel).TrendsViewModel.ShowTrendValues();
			}
		}
		protected override void OnAppearing()
		{
			// Series are built only while the chart is empty, so showing the page again does not
			// duplicate lines; if TrendsItems had no entries, the next appearance tries again.
			if (!TrendChart.Series.Any())
			{
				foreach (var item in (this.BindingContext as LandingDataTagListViewModel).TrendsViewModel.TrendsItems)
				{
					var trend = new LineSeries();
					trend.ItemsSource = item.TrendData.ToObservableCollection();
					// X, the timestamp, goes on the category axis and Y, the value, on the value
					// axis.
					trend.CategoryBinding = new PropertyNameDataPointBinding("X");
					trend.ValueBinding = new PropertyNameDataPointBinding("Y");
					TrendChart.Series.Add(trend);

				}
			}


		}
	}
}
