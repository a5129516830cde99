/*
 * Login page that runs the account view's animation only on the page's first appearance.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginPage : ContentPage
	{
		bool _appearedOnce = false;

		public LoginPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			// Later reappearances return early, so the animation never replays.
			if (_appearedOnce) return;
			_appearedOnce = true;

			AccountView.Animate();
		}
	}
}
