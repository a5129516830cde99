/*
 * Code-behind for a content page whose XAML is parsed at runtime, because compilation is skipped.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.DataAnalytics
{
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public partial class BarGraphsView : ContentPage
	{
		public BarGraphsView()
		{
			InitializeComponent();
		}
	}
}
