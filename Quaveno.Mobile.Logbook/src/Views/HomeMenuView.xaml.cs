/*
 * Code-behind for a compiled XAML page that loads its layout, then calls AutoWire on itself.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMenuView : ContentPage
    {
		public HomeMenuView ()
		{
			InitializeComponent ();
			// Runs after InitializeComponent, so the XAML-defined content already exists.
			this.AutoWire();
		}
	}
}
