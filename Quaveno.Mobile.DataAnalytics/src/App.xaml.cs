/*
 * Defines the application class. It inherits startup from the core Application base, which is
 * typed with Bootstrapper, and carries AppInfo metadata that names this component and its
 * per-platform insights keys. The constructor loads the XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Quaveno.Service.Shared;
using Quaveno.Mobile.Forms.Core;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Mobile.DataAnalytics
{
    [AppInfo(
        Component = QuavenoPlatformComponent.DataAnalyticsMobile,
        InsightsDevKey = "android=<android-dev-app-secret>;uwp=<uwp-dev-app-secret>;ios=<ios-dev-app-secret>",
        InsightsReleaseKey = "android=<android-release-app-secret>;uwp=<uwp-release-app-secret>;ios=<ios-release-app-secret>")]
    public partial class App : Mobile.Forms.Core.Application<Bootstrapper>
    {
        public App()
        {
            InitializeComponent();
            var scanner = new ScannerPage();
        }
    }
}
