/*
 * Code-behind for a master-detail page that loads its XAML at runtime, uncompiled.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.DataAnalytics
{
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public partial class HomeView : MasterDetailPage
	{
		public HomeView()
		{
			InitializeComponent();
		}
	}
}
