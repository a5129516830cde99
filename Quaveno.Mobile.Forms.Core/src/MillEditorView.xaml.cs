/*
 * Code-behind for a XAML page, whose constructor loads its compiled markup through
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Quaveno.Mobile.Forms.Core;
namespace Quaveno.Mobile.Forms.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MillEditorView : ContentPage
	{
		public MillEditorView ()
		{
			InitializeComponent ();
		}
	}
}
