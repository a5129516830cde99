/*
 * Code-behind for a content page that loads its XAML at runtime, uncompiled, with no further
 * setup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.DataAnalytics
{
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public partial class ProcessDisplayDetailsView : ContentPage
	{
		public ProcessDisplayDetailsView()
		{
			InitializeComponent();
		}
	}
}
