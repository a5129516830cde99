/*
 * Code-behind for a Xamarin.Forms view whose content is declared in XAML.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public partial class AccountVerificationRequestView : ContentView
	{
		public AccountVerificationRequestView()
		{
			// Loads the XAML-defined elements; they can't be used before this call.
			InitializeComponent();
		}
	}
}
