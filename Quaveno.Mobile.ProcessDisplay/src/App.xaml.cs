/*
 * Sets up the application: the generic base is given ProcessDisplayBootstrapper to configure it,
 * and the attribute supplies per-platform Insights keys and the component identity.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
	using Forms.Core;
	using Ralronix.Domain.Common.Entities;

	[AppInfo(
		InsightsDevKey = "android=YOUR_ANDROID_DEV_KEY;uwp=YOUR_UWP_DEV_KEY;ios=YOUR_IOS_DEV_KEY",
		InsightsReleaseKey = "android=YOUR_ANDROID_RELEASE_KEY;uwp=YOUR_UWP_RELEASE_KEY;ios=YOUR_IOS_RELEASE_KEY",
		Component = QuavenoPlatformComponent.ProcessDisplayMobile
	)]
	public partial class App : Application<ProcessDisplayBootstrapper>
	{
		public App()
		{
			// Loads the XAML content paired with this partial class.
			InitializeComponent();
			var scanner = new ScannerPage();
		}
	}
}
