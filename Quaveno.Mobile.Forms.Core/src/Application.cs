namespace Quaveno.Mobile.Forms.Core
{
    using System;
    using System.Reflection;
    using MVVM;
    using Quaveno.Shared.Core;
    using Quaveno.Shared.Core.Analytics;
    using Quaveno.Shared.Core.Extensions;
    using Xamarin.Forms;

    /// <summary>
    /// A base application which runs the specified bootstrapper.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Application" />
    public abstract class Application<TBootstrapper> : BaseApp
        where TBootstrapper : AbstractFormsBootstrapper, new()
    {
        /// <summary>
        /// The lazy instance holder.
        /// </summary>
        private static readonly Lazy<TBootstrapper> _lazy = new Lazy<TBootstrapper>(() => new TBootstrapper());

        /// <summary>
        /// Set once the default resources are merged, so a later OnStart does not merge them a
        /// second time.
        /// </summary>
        private volatile bool DefaultResourceInherited;

        /// <summary>
        /// Initializes a new instance of the <see cref="Application{TBootstrapper}"/> class.
        /// </summary>
        protected Application()
        {
            // Gives the app a page to show while the awaits in OnStart are still running.
            this.MainPage = new LoadingPage();

            // Color.Accent is set through reflection, with null as the target because the property
            // is static. When the property is not found, the null-conditional makes this a no-op.
            typeof(Color)
                .GetRuntimeProperty(nameof(Color.Accent))?
                .SetValue(null, DefaultTheme.AccentColor);
        }

        /// <summary>
        /// Gets the bootstrapper.
        /// </summary>
        /// <value>
        /// The bootstrapper.
        /// </value>
        public static TBootstrapper Bootstrapper => _lazy.Value;

        /// <summary>
        /// Gets the user permission.
        /// </summary>
        /// <value>
        /// The user permission.
        /// </value>
        public static Quaveno.Service.Shared.Configuration.IUserPermission UserPermission { get; set; }

        /// <inheritdoc />
        protected override async void OnStart()
        {
            base.OnStart();

            this.Info($"Bootstrapping container: {DateTime.Now}");
            // Configure is awaited before the resources are checked, and Run only after both.
            await Bootstrapper.Configure();

            if (!this.DefaultResourceInherited)
            {
                // Defaults are merged only when the app declares no dictionary of its own. A null
                // Resources makes the comparison false and skips the merge.
                if (this.Resources?.MergedWith == null && this.Resources?.MergedDictionaries.IsNullOrEmpty() == true)
                {
                    this.Info($"Inheriting default Resources: {DateTime.Now}");
                    this.InheritDefaultResources();
                    this.DefaultResourceInherited = true;
                }
            }

            this.Info($"Getting first page ready: {DateTime.Now}");
            await Bootstrapper.Run();
        }

        /// <inheritdoc />
        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <inheritdoc />
        protected override void OnSleep()
        {
            base.OnSleep();
        }

        /// <inheritdoc />
        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            base.OnAppLinkRequestReceived(uri);

            // The URI goes in an anonymous object, so the event carries a property named uri.
            AppInsights.TrackEvent("OnAppLinkRequestReceived", new { uri });
        }
    }
}
