/*
 * Xamarin.Forms page whose constructor only builds its layout from the paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Quaveno.Mobile.ProcessDisplay {
	public partial class BarGraphsView : ContentPage {
		public BarGraphsView ()
		{
			// Must run before any XAML-named element is touched.
			InitializeComponent ();
		}
	}
}
