/*
 * Code-behind for a compiled XAML content page whose constructor loads its markup, then calls
 * AutoWire on itself.
 */
using GalraTec;
using Quaveno.Mobile.Forms.Core.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultAttachmentsView : global::Xamarin.Forms.ContentPage
	{
		 public DefaultAttachmentsView ()
		{
			InitializeComponent ();

			// Runs after InitializeComponent, so the page's XAML-defined elements already exist
			// when AutoWire is called.
			this.AutoWire();
		}
	}
}
