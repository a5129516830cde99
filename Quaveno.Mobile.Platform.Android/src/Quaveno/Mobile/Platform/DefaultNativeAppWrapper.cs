/*
 * Provides the AppCompat activity that hosts a Xamarin.Forms app on Android. The non-generic base
 * records the current activity and strips saved support-fragment state. It relays activity results
 * through a static event and permission results to the permissions plugin. When no app can handle
 * an intent passed to StartActivityForResult, it reports a canceled result instead of starting it.
 * The generic subclass adds startup: insights, Forms flags, image loading and soft-input mode,
 * then loads a new TFormsApp and times the session until OnDestroy. It also handles
 * package-installer callbacks arriving through OnNewIntent.
 */
using Android.App;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MVVM;
using Quaveno.Mobile.Platform.Notifications;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Service.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using Intent = Android.Content.Intent;

namespace Quaveno.Mobile.Platform
{
    /// <summary>
    /// Android platform specific default app wrapper that used to initialize native components.
    /// </summary>
    [Android.Runtime.Preserve(AllMembers = true)]
    public abstract class DefaultNativeAppWrapper<TFormsApp, TBootstrapper> : DefaultNativeAppWrapper
                where TFormsApp : Application<TBootstrapper>, new()
                where TBootstrapper : AbstractFormsBootstrapper, new()
    {
        protected DefaultNativeAppWrapper() { }
        protected DefaultNativeAppWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        private IDisposable SessionTrack { get; set; }

        /// <summary>
        /// The order is required: base.OnCreate sets CurrentContext and strips fragment state,
        /// flags must be set before Forms.Init, and the app is created and loaded last, after
        /// InitExtra.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Returns at once if insights are already initialized, so a recreated activity does
            // not initialize them again.
            InitializeInsights<TFormsApp>();

            // Forms only honours flags set before Forms.Init, so this call cannot move below it.
            Xamarin.Forms.Forms.SetFlags("CollectionView_Experimental", "UseLegacyRenderers");
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            InitFFImageLoading();

            // AdjustPan shifts the window so that the focused input stays visible above the
            // keyboard, instead of resizing the layout.
            Window.SetSoftInputMode(SoftInput.AdjustPan);
            
            // Anything an override of InitExtra sets up is in place before GetApp constructs the
            // application.
            InitExtra();

            Init(GetApp());
        }

        /// <summary>
        /// Replaces FFImageLoading's default configuration with one whose HttpClient uses the
        /// handler from RestServicesWrapper, so image downloads go through the same HTTP handling
        /// as the service clients. The timeouts are 60 for headers and 180 for reading.
        /// </summary>
        private void InitFFImageLoading()
        {
            FFImageLoading.Forms.Platform.CachedImageRenderer.Init(false);
            FFImageLoading.Forms.Platform.CachedImageRenderer.InitImageViewHandler();

            // Create our client when you app loads
            var httpClient = new HttpClient(RestServicesWrapper.GetDefaultHttpMessageHandler());
            var config = new FFImageLoading.Config.Configuration
            {
                HttpClient = httpClient,
                HttpHeadersTimeout = 60,
                HttpReadTimeout = 180
            };

            // Initialize your client with the configuration object
            FFImageLoading.ImageService.Instance.Initialize(config);

        }

        /// <summary>
        /// Only intents whose action is the install-package action are inspected; any other new
        /// intent is just passed to base.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            var extras = intent.Extras;
            if ("android.intent.action.INSTALL_PACKAGE".Equals(intent.Action))
            {
                int status = extras.GetInt(PackageInstaller.ExtraStatus);
                string message = extras.GetString(PackageInstaller.ExtraStatusMessage);

                switch (status)
                {
                    // For this status the installer supplies its own intent in ExtraIntent, which
                    // must be started so that the user can confirm the install.
                    case (int)PackageInstallStatus.PendingUserAction:
                        Intent pendingUserActionIntent = extras.Get(Intent.ExtraIntent) as Intent;
                        // The installer's intent is started only when it resolves to an activity
                        // in another package; otherwise nothing is started.
                        if (ResolvesOutsideApp(pendingUserActionIntent))
                        {
                            // All URI-grant flags are masked out, so starting the intent gives the
                            // other app no read, write, persistable or prefix access to this app's
                            // URIs.
                            pendingUserActionIntent.SetFlags(pendingUserActionIntent.Flags
                                                             & ~(Android.Content.ActivityFlags.GrantReadUriPermission
                                                                 | Android.Content.ActivityFlags.GrantWriteUriPermission
                                                                 | Android.Content.ActivityFlags.GrantPersistableUriPermission
                                                                 | Android.Content.ActivityFlags.GrantPrefixUriPermission));
                            StartActivity(pendingUserActionIntent);
                        }
                        break;
                    case (int)PackageInstallStatus.Success:
                        Toast.MakeText(this, "Install succeeded!", ToastLength.Long).Show();
                        break;
                    // Every failure status shares one toast that shows the numeric status and the
                    // installer's message.
                    case (int)PackageInstallStatus.Failure:
                    case (int)PackageInstallStatus.FailureAborted:
                    case (int)PackageInstallStatus.FailureBlocked:
                    case (int)PackageInstallStatus.FailureConflict:
                    case (int)PackageInstallStatus.FailureIncompatible:
                    case (int)PackageInstallStatus.FailureInvalid:
                    case (int)PackageInstallStatus.FailureStorage:
                        Toast.MakeText(this, $"Install failed! {status}, {message}", ToastLength.Long).Show();
                        break;
                    default:
                        Toast.MakeText(this, $"Unrecognized status received from installer: {status}", ToastLength.Long).Show();
                        break;
                } //end switch
            }
        }

        /// <summary>
        /// Returns false for a null intent, for an intent that no activity resolves, or when the
        /// resolved activity belongs to this app. The package names are compared ordinally, so case
        /// counts.
        /// </summary>
        private bool ResolvesOutsideApp(Intent intent)
        {
            var component = intent?.ResolveActivity(PackageManager);
            return component != null && !string.Equals(component.PackageName, PackageName, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ends the session timer started in Init. Clearing the property means a second OnDestroy
        /// call will not dispose the same timer again.
        /// </summary>
        protected override void OnDestroy()
        {
            SessionTrack?.Dispose();
            SessionTrack = null;
            base.OnDestroy();
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // The theme, the white window background and the status-bar colour are applied after
            // creation, inside ExecuteSafely.
            this.ExecuteSafely(() =>
            {
                SetTheme(Resource.Style.DefaultPrivarexAppTheme);
                Window.DecorView.SetBackgroundColor(Xamarin.Forms.Color.White.ToAndroid());

                // SetStatusBarColor exists only from API 21 (Lollipop), so older devices keep
                // their default status bar.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                {
                    this.Window.SetStatusBarColor(Color.FromHex("0075BE").ToAndroid());
                }

            });
        }

        /// <summary>
        /// The session timer is kept open in SessionTrack until OnDestroy. The LoadApplication
        /// timer covers only the synchronous load.
        /// </summary>
        private void Init(Xamarin.Forms.Application app)
        {
            SessionTrack = AppInsights.TrackTime("Session - Duration");
            using (AppInsights.TrackTime(nameof(LoadApplication)))
            {
                LoadApplication(app);
            }
        }

        protected virtual void InitExtra() { }

        /// <summary>
        /// Constructs a new TFormsApp on each call. Override to supply an application built
        /// differently.
        /// </summary>
        protected virtual Xamarin.Forms.Application GetApp() => new TFormsApp();

        /// <summary>
        /// Runs on a background task. It does nothing before settings are initialized or once a
        /// user is authenticated. Otherwise it reads the "firebase.test.lab" system setting.
        /// </summary>
        private void HandleGooglePlayPreLaunchTestDevice()
        {
            Task.Factory.StartNew(() =>
            {
                this.ExecuteSafely(() =>
                {
                    if (!Settings.IsInitialized || Settings.UserSettings.IsAuthenticated)
                        return;

                    var testDevice = Android.Provider.Settings.System.GetString(ContentResolver, "firebase.test.lab");
                    // A missing setting (null) or the exact string "false" leaves the flag
                    // untouched; any other value, such as "true", marks pre-launch testing.
                    if (testDevice?.Equals("false") ?? true)
                        return;

                    Settings.IsPreLaunchTesting = true;
                });
            });
        }
    }

    /// <summary>
    /// Android platform specific default app wrapper that used to initialize native components.
    /// </summary>
    public abstract class DefaultNativeAppWrapper : FormsAppCompatActivity
    {
        /// <summary>
        /// The current activity
        /// </summary>
        public static DefaultNativeAppWrapper CurrentContext { get; private set; }

        /// <summary>
        /// FormsAppCompatActivity reads these static layout ids when it inflates the toolbar and
        /// tabs, so they are set once, before any instance exists.
        /// </summary>
        static DefaultNativeAppWrapper()
        {
            ToolbarResource = Resource.Layout.toolbar;
            TabLayoutResource = Resource.Layout.tabs;
        }

        public DefaultNativeAppWrapper()
        {
        }

        protected DefaultNativeAppWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        /// <summary>
        /// The event is static, so subscribers receive results from whichever wrapper activity
        /// delivers them. Handlers tell their own results apart by RequestCode.
        /// </summary>
        public static event EventHandler<ActivityResultEventArgs> ActivityResultAvailable;
        /// <summary>
        /// These request codes (1, 2 and 3) are distinct, so an ActivityResultAvailable handler can
        /// tell audio recording, audio picking and file picking apart.
        /// </summary>
        public static short AudioRecordRequestCode { get; } = 1;
        public static short AudioPickRequestCode { get; } = 2;
        public static int FilePickRequestCode { get; } = 3;

        /// <summary>
        /// Subscribers are raised before base, so they see the result before Forms processes it.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            this.Raise(ActivityResultAvailable,
                       new ActivityResultEventArgs(requestCode, resultCode, data));

            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Forwarding to Plugin.Permissions lets its pending permission requests complete; base
        /// still gets the call afterwards.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            Plugin.Permissions.PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// The type argument selects which component type and insight key BaseApp returns. The
        /// component is stored in Settings before AppInsights is initialized.
        /// </summary>
        public static void InitializeInsights<TFormsAppInfoHost>()
        {
            if (AppInsights.IsInitialized)
                return;

            Shared.Core.Settings.Component = BaseApp.GetComponentType<TFormsAppInfoHost>();
            AppInsights.Initialize(BaseApp.GetInsightKey<TFormsAppInfoHost>());
        }

        /// <summary>
        /// Uses the application context's PackageManager, so it works without an activity. A null
        /// intent yields false. An exception during resolution is reported and also yields false.
        /// </summary>
        public static bool ActivityForIntentExist(Intent intent)
        {
            try
            {
                return intent?.ResolveActivity(Android.App.Application.Context.PackageManager) != null;
            }
            catch (Exception e)
            {
                e.Report(nameof(ActivityForIntentExist));
                return false;
            }
        }

        /// <summary>
        /// When no activity can handle the intent, subscribers still get a result: Canceled, with
        /// the same request code and the unsent intent as data. A toast follows.
        /// </summary>
        public override void StartActivityForResult(Intent intent, int requestCode)
        {
            if (ActivityForIntentExist(intent))
            {
                base.StartActivityForResult(intent, requestCode);
            }
            else
            {
                this.Raise(ActivityResultAvailable, new ActivityResultEventArgs(requestCode, Result.Canceled, intent));
                Toast.MakeText(this, "No App found for handling your request", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// The fragment key is removed both here before saving and in OnCreate before restoring, so
        /// neither path hands saved fragment state to base.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            // remove bad data and prevent crash
            if (outState != null)
                outState.Remove("android:support:fragments");

            base.OnSaveInstanceState(outState);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate, so CurrentContext already points at this instance during
            // the rest of creation. It is overwritten by every newly created wrapper.
            CurrentContext = this;

            ((BaseBundle)savedInstanceState)?.Remove("android:support:fragments");

            this.ExecuteSafely(() => base.OnCreate(savedInstanceState));
        }
    }

    /// <summary>
    /// Contains information about <see cref="Activity.OnActivityResult(int, Result, Intent)"/> call.
    /// </summary>
    public class ActivityResultEventArgs : EventArgs
    {
        public ActivityResultEventArgs(int requestCode, Result resultCode, Intent data)
        {
            RequestCode = requestCode;
            ResultCode = resultCode;
            Data = data;
        }

        /// <summary>
        /// Gets or sets the request code.
        /// </summary>
        /// <value>The request code.</value>
        public int RequestCode { get; set; }

        /// <summary>
        /// Gets or sets the resule code.
        /// </summary>
        /// <value>The result code.</value>
        public Result ResultCode { get; set; }

        /// <summary>
        /// Gets or sets the returned data.
        /// </summary>
        /// <value>The data.</value>
        public Intent Data { get; set; }
    }
}
