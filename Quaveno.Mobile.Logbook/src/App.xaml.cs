/*
 * Sets up the Logbook application root on the generic Application base, with Bootstrapper as its
 * startup type, and tags it with a platform component and per-platform analytics keys through
 * AppInfo.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Logbook.Views;
using Ralronix.Domain.Common.Entities;

using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [AppInfo(Component = QuavenoPlatformComponent.LogbookMobile, InsightsDevKey = "android=<android-insights-dev-key>;uwp=<uwp-insights-dev-key>;ios=<ios-insights-dev-key>", InsightsReleaseKey = "android=<android-insights-release-key>;uwp=<uwp-insights-release-key>;ios=<ios-insights-release-key>")]
    public partial class App : Application<Bootstrapper>
    {
        public App()
        {
            // Builds the elements declared in the paired XAML file, which the XamlCompilation
            // attribute compiles at build time.
            InitializeComponent();
        }
    }
}
