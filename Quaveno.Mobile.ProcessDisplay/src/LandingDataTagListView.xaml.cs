/*
 * Fills a Telerik trend chart with one line series per trend in the page's view model and passes
 * chart point selections back to that view model. Packed ARGB colour values of the trends become
 * series stroke colours.
 */
using System.Linq;
using System;
using Telerik.XamarinForms.Chart;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using Quaveno.Mobile.Forms.Core;

namespace Quaveno.Mobile.ProcessDisplay {
    public partial class LandingDataTagListView : ContentPage {
        #region Constractor
        public LandingDataTagListView() {
            InitializeComponent();
            this.AutoWire();
        }
        #endregion
        void SelectionTrendChanged(object sender, EventArgs e) {
            var selectionBehavior = sender as ChartSelectionBehavior;
            // Only the most recently selected point matters; with no selection nothing is
            // forwarded.
            var lastSelectedPoint = selectionBehavior.SelectedPoints.LastOrDefault();

            if (lastSelectedPoint != null) {
                (BindingContext as LandingDataTagListViewModel).TrendsViewModel.SelectedTrendPoint = lastSelectedPoint;
                (BindingContext as LandingDataTagListViewModel).TrendsViewModel.ShowTrendValues();
            }
        }
        protected override void OnAppearing() {
            // Series are added only when the chart is empty, so a page that appears again does not
            // get duplicate lines.
            if (!TrendChart.Series.Any()) {
                foreach (var trend in (BindingContext as LandingDataTagListViewModel).TrendsViewModel.TrendsItems) {
                    var series = new LineSeries() {
                        Stroke = ToMediaColor(trend.TrendItem.Color),
                        ItemsSource = trend.TrendData.ToObservableCollection(),
                        CategoryBinding = new PropertyNameDataPointBinding() { PropertyName = "X" },
                        ValueBinding = new PropertyNameDataPointBinding() { PropertyName = "Y" }
                    };
                    TrendChart.Series.Add(series);
                }
            }
        }

        /// <summary>
        /// Unpacks alpha from the top byte, then red, green and blue; for example 0xFF336699 gives
        /// a=255, r=0x33, g=0x66 and b=0x99.
        /// </summary>
        public Color ToMediaColor(uint colorValue) {
            try {
                byte a = (byte)(colorValue >> 24);
                byte r = (byte)(colorValue >> 16);
                byte g = (byte)(colorValue >> 8);
                byte b = (byte)(colorValue);
                return Color.FromRgba(r, g, b, a);
            }
            catch {
                // Any exception during conversion yields a fully transparent colour instead of
                // propagating.
                return Color.Transparent;
            }
        }
    }
}
