/*
 * Image whose binding context is the shared user settings, so its XAML bindings read the current
 * user's values.
 */
using Quaveno.Service.Shared.Configuration;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CurrentUserImage : Image
	{
		public CurrentUserImage()
		{
			InitializeComponent();

			BindingContext = Quaveno.Shared.Core.Settings.UserSettings;
		}
	}
}
