/*
 * Android application and background-service plumbing. ApplicationBase.OnCreate sets the shared
 * Platform hooks, the settings, the app name and version, and the default notification channel.
 * The generic subclass then adds certificate validation, background configuration of the
 * bootstrapper and a recurring network-bound job. Configure is the common path: it runs the
 * bootstrapper, subscribes NotificationHandler to local notification events once, and starts the
 * IServiceManager. Both the application and RalronixServiceManagerJob call Configure before they
 * use the service manager. ActivateResurrector sends a ".start" broadcast, which
 * NotificationsService sends again when it is destroyed. NotificationHandler turns each
 * LocalPlatformNotification into a native notification.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Support.V4.App;
using Android.Util;
using Android.Widget;
using Firebase.JobDispatcher;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MVVM;
using Quaveno.Mobile.Platform.Notifications;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.IoC;
using GalraTec;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Platform = Xamarin.Forms.Platform.Android.Platform;
using Task = System.Threading.Tasks.Task;
using Constraint = Firebase.JobDispatcher.Constraint;
using Trigger = Firebase.JobDispatcher.Trigger;


namespace Quaveno.Mobile.Platform
{
    [PreserveAttribute]
    public static class LinkerPreserve
    {
        // This class ensures that the classes inside Akavache.Sqlite3
        // are never linked away when the optimization level for the android
        // package has some form of linking enabled (Sdk Only or Sdk + User Assemblies)
        // From the Akavache Wiki - https://github.com/reactiveui/Akavache/wiki/Getting-Started
        static LinkerPreserve()
        {
            throw new Exception(typeof(Akavache.Sqlite3.SQLitePersistentBlobCache).FullName);
        }
    }

    /// <summary>
    /// Ties a Forms app type and its bootstrapper to Android startup; TFormsApp is used for
    /// insights set-up, and TBootstrapper selects the static Bootstrapper whose Configure runs.
    /// </summary>
    public class ApplicationBase<TFormsApp, TBootstrapper> : ApplicationBase
        where TFormsApp : Quaveno.Mobile.Forms.Core.Application<TBootstrapper>, new()
        where TBootstrapper : AbstractFormsBootstrapper, new()
    {
        /// <summary>
        /// Guards the one-time subscription of notificationHandler, since Configure can run again
        /// from the job. Volatile makes a flag written on a continuation thread visible to later
        /// calls.
        /// </summary>
        volatile bool NotificationHandlerRegistered;
        NotificationHandler notificationHandler;

        public ApplicationBase() : base()
        {
        }

        public ApplicationBase(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            // Created before any Configure call, because the Configure continuation subscribes
            // this instance.
            notificationHandler = new NotificationHandler();

            // The base OnCreate sets TAG, the Platform hooks and the settings, which Configure and
            // the AppInsights event below rely on.
            base.OnCreate();

            CrossCurrentActivity.Current.Init(this);

            // The callback accepts a server certificate only when no SSL policy errors were
            // reported, so a name mismatch or an untrusted chain makes the request fail.
            System.Net.ServicePointManager.ServerCertificateValidationCallback += delegate (object sender,
                System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain,
                System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };
            // The returned task is not awaited, so bootstrapping and the service-manager start
            // continue in the background after OnCreate returns.
            Configure();
            AppInsights.Track(TAG + "::OnCreate");

            var dispatcher = new FirebaseJobDispatcher(new GooglePlayDriver(BaseContext));
            // The recurring job is kept across reboots, and an existing job with the same tag is
            // left in place rather than replaced. The window runs from 1 to 15 seconds:
            // TimeSpan.FromSeconds(15).TotalSeconds is 15.0, which converts to 15.
            var job = dispatcher.NewJobBuilder()
                .SetService<RalronixServiceManagerJob>(RalronixServiceManagerJob.TAG)
                .SetConstraints(Constraint.OnAnyNetwork)
                .SetRecurring(true)
                .SetTrigger(Trigger.ExecutionWindow(1, Convert.ToInt32(TimeSpan.FromSeconds(15).TotalSeconds)))
                .SetLifetime(Lifetime.Forever)
                .SetConstraints(Constraint.OnAnyNetwork)
                .SetReplaceCurrent(false)
                .SetRetryStrategy(RetryStrategy.DefaultLinear)
                .Build();


            ActivateResurrector();
            dispatcher.Schedule(job);
        }

        /// <summary>
        /// The continuation runs only when the bootstrapper's task completes successfully. A
        /// faulted or cancelled configuration therefore neither subscribes notifications nor starts
        /// the service manager, and the returned task ends up cancelled.
        /// </summary>
        internal override Task Configure()
        {
            DefaultNativeAppWrapper.InitializeInsights<TFormsApp>();
            return Quaveno.Mobile.Forms.Core.Application<TBootstrapper>.Bootstrapper.Configure()
                .ContinueWith(_ =>
                    {
                        if (!NotificationHandlerRegistered)
                        {
                            NotificationHandlerRegistered = true;
                            EventStream.Default.Of<LocalPlatformNotification>().Subscribe(notificationHandler);
                        }
                        // The null-conditional call skips the start when the container returns
                        // null for IServiceManager.
                        Container.Default.GetInstance<IServiceManager>()?.Start();
                    },
                    System.Threading.Tasks.TaskContinuationOptions.OnlyOnRanToCompletion);
        }
    }

    //----------------------------------------------------------------------------------------------

    public class ApplicationBase : Android.App.Application
    {
        /// <summary>
        /// Set from PackageName in OnCreate and null before that, so logging and the broadcast
        /// action depend on OnCreate having run.
        /// </summary>
        public static string TAG;

        public static string AppName { get; set; }
        public static string AppVersionName { get; set; }

        public ApplicationBase() : base()
        {
        }

        public ApplicationBase(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // Compares the main looper with the calling thread's looper; a thread without a looper
            // gets null and counts as not the UI thread.
            Ralronix.Domain.Common.Platform.UIThreadChecker = () => Equals(Android.OS.Looper.MainLooper, Android.OS.Looper.MyLooper());
            Ralronix.Domain.Common.Platform.SafeExecutor = DelegateExtensions.ExecuteSafely;
            Ralronix.Domain.Common.Platform.RunOnUiThread = Xamarin.Forms.Device.BeginInvokeOnMainThread;
            // The launcher activity reads the settings (REST client set-up) before the bootstrapper's background
            // configuration may have reached them, so they are set here first.
            if (!Settings.IsInitialized)
                Settings.Init(new NativeUserSettings());

            TAG = PackageName;
            AppName = ApplicationInfo.NonLocalizedLabel.ToString();
            // Reads versionName from the package info of this app's own package.
            AppVersionName = Context.PackageManager.GetPackageInfo(Context.PackageName, Android.Content.PM.PackageInfoFlags.MetaData).VersionName;

            // Creates the "Default" channel that NotificationsService uses for its foreground
            // notification.
            EnsureDefaultNotificationChannelExists();
        }

        /// <summary>
        /// A non-generic application has nothing to bootstrap, so for it the job's Configure
        /// finishes at once.
        /// </summary>
        internal virtual Task Configure()
        {
            return Task.CompletedTask;
        }

        #region Data

        public override void OnTrimMemory(Android.Content.TrimMemory level)
        {
            // Both memory callbacks force a full garbage collection before passing the signal on
            // to the base class.
            TrimMemory(nameof(OnTrimMemory));
            base.OnTrimMemory(level);
        }

        public override void OnLowMemory()
        {
            TrimMemory(nameof(OnLowMemory));
            base.OnLowMemory();
        }

        #endregion Data

        #region Functions

        public static Intent GetLauncherActivity()
        {
            var packageName = Context.PackageName;
            return Context.PackageManager.GetLaunchIntentForPackage(packageName);
        }

        #endregion Functions

        #region Notifications

        static void EnsureDefaultNotificationChannelExists()
        {
            EnsureNotificationChannelExists("Default", Strings.Default, Strings.Updates);
        }

        static void EnsureNotificationChannelExists(string id, string name, string description, Notifications.NotificationPriority priority = Notifications.NotificationPriority.Default)
        {
            // Guarded by BuildVersionCodes.O because NotificationChannel exists only from API 26.
            Android.OS.BuildVersionCodes.O.AndAbove(() =>
            {
                var nativePriority = priority.GetNativePriority();
                var channel = new NotificationChannel(id, name, nativePriority)
                {
                    Description = description
                };
                channel.EnableLights(true);
                channel.EnableVibration(true);
                channel.LightColor = (int)Android.Graphics.Color.ParseColor("#0075BE");

                // Creating a channel with an id that already exists updates its name and
                // description instead of adding a second channel, so this can run on every start.
                NotificationManager.CreateNotificationChannel(channel);
            });
        }

        #endregion Notifications

        #region Support

        /// <summary>
        /// Each read resolves a new manager reference from the application context.
        /// </summary>
        public static NotificationManagerCompat NotificationManagerCompat => NotificationManagerCompat.From(Context);
        public static NotificationManager NotificationManager => GetSystemService<NotificationManager>();

        /// <summary>
        /// Maps the C# type to its Java class for the lookup, and gives null when the returned
        /// service object is not a T.
        /// </summary>
        public static T GetSystemService<T>() where T : class => Context.GetSystemService(Java.Lang.Class.FromType(typeof(T))) as T;

        public static void TrimMemory([CallerMemberName] string caller = "")
        {
            GC.Collect();
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to LogMemory and ShowDebugToast are removed
        /// from builds that do not define DEBUG.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public static void LogMemory(string caller)
        {
            Ralronix.Domain.Common.Platform.ExecuteSafely(nameof(LogMemory), () =>
            {
                var info = new Android.OS.Debug.MemoryInfo();
                Android.OS.Debug.GetMemoryInfo(info);
                // TotalPss and the dirty totals are in kilobytes, so dividing by 1024.0 gives
                // megabytes; for example, 51200 prints as Pss=50 MB.
                var strMessage = $"Memory: Pss={info.TotalPss / 1024.0:.##} MB, Private={info.TotalPrivateDirty / 1024.0:.##} MB, Shared={info.TotalSharedDirty / 1024.0:.##} MB";
                Log($"[{caller.ToUpper()}]: {strMessage}");
                
                strMessage = null;
                info.Dispose();
                info = null;
            });
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
        }

        static void Log(string message, object args = null)
        {
            Android.Util.Log.Debug(TAG, message, args);
        }


        public static void StartKeepAliveService()
        {
            var notificationsServiceIntent = new Intent(Context, typeof(NotificationsService));
            // From API 26 the service is started as a foreground service, which
            // NotificationsService answers by calling StartForeground; older versions use a plain
            // StartService.
            Android.OS.BuildVersionCodes.O.AndAbove(
                () => Context.StartForegroundService(notificationsServiceIntent),
                () => Context.StartService(notificationsServiceIntent));
        }

        public static void ActivateResurrector()
        {
            // The broadcast action is TAG plus ".start", so TAG must already have been set by
            // OnCreate.
            Context.SendBroadcast(new Intent(TAG + ".start"));
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public static void ShowDebugToast(string text)
        {
            Toast.MakeText(Context, text, ToastLength.Long).Show();
        }

        #endregion Support
    }

    //------------------------------------------------------------------------------

    [Android.App.Service]
    [IntentFilter(new String[] { "com.firebase.jobdispatcher.ACTION_EXECUTE" })]
    // can ignore compiler warning, Firebase's JobService.
    public class RalronixServiceManagerJob : JobService
    {
        // Tag under which the recurring job is scheduled and under which its log and analytics
        // events appear.
        public const string TAG = "com.privarex.quaveno.ralronix.servicemanagerjob";

        // Returns true without waiting for the start task, so the dispatcher treats the job as
        // still running.
        public override bool OnStartJob(IJobParameters jobParameters)
        {
            ExecuteServiceManager(nameof(OnStartJob), c => c.Start());
            return true;
        }

        // Returning true asks the dispatcher to run the job again later.
        public override bool OnStopJob(IJobParameters jobParameters)
        {
            ExecuteServiceManager(nameof(OnStopJob), c => c.Stop());
            return true;
        }

        // The steps run inside DelegateExtensions.ExecuteSafely in a fixed order: log, track, make
        // sure the container is configured, then hand the resolved IServiceManager to the
        // operation.
        Task ExecuteServiceManager(string @event, Func<IServiceManager, Task> operation)
        {
            return DelegateExtensions.ExecuteSafely(this, TAG, async () =>
            {
                Android.Util.Log.Debug(TAG, @event);
                AppInsights.Track(TAG, new { @event });
                await Configure();
                var c = Container.Default.GetInstance<IServiceManager>();
                await operation(c);
            });
        }

        Task Configure()
        {
            // When the process's application is not an ApplicationBase, configuration is skipped
            // and the service manager is resolved as the container stands.
            return (ApplicationContext as ApplicationBase)?.Configure() ?? Task.CompletedTask;
        }
    }

    //------------------------------------------------------------------------------

    [Android.App.Service(DirectBootAware = true)]
    [IntentFilter(new string[] { Intent.ActionBootCompleted })]
    public class NotificationsService : Android.App.Service
    {
        public override void OnCreate()
        {
            Log(nameof(OnCreate));
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // From API 26 StartKeepAliveService starts this service with StartForegroundService,
            // so it enters the foreground here with a notification on the default channel, under
            // an id that the untagged notifications, counted up from 0, do not reach.
            Android.OS.BuildVersionCodes.O.AndAbove(() => StartForeground(int.MaxValue, new NotificationCompat.Builder(this, "Default")
                .SetSmallIcon(Resource.Drawable.ic_launcher_large)
                .SetContentTitle(ApplicationBase.AppName)
                .Build()));
            // Sticky asks the system to recreate the service after it is killed and to call
            // OnStartCommand again, with a null intent.
            return StartCommandResult.Sticky;
        }

        public override Android.OS.IBinder OnBind(Intent intent)
        {
            // Binding is not offered; the service only runs as a started service.
            return null;
        }

        public override void OnDestroy()
        {
            Log(nameof(OnDestroy));
            // Sends the ".start" broadcast again whenever the service is destroyed.
            ApplicationBase.ActivateResurrector();
        }

        #region Support

        static void Log(string id)
        {
            AppInsights.Track("NotificationsService", id);
        }

        #endregion Support
    }

    //------------------------------------------------------------------------------

    [BroadcastReceiver(DirectBootAware = true)]
    [IntentFilter(new String[] { "${applicationId}.start",
                                          Intent.ActionBootCompleted })]
    public class AppStartReceiver : BroadcastReceiver
    {
        // Only records the broadcast in analytics; receiving it brings the process up, which runs
        // the application's OnCreate.
        public override void OnReceive(Context context, Intent intent)
        {
            Log(nameof(OnReceive));
        }

        #region Support

        static void Log(string id)
        {
            AppInsights.Track(nameof(AppStartReceiver), id);
        }

        #endregion Support
    }

    //**********************************************************************************

    public class NotificationHandler : IObserver<LocalPlatformNotification>
    {
        public void OnCompleted() { }

        public void OnError(Exception error)
        {
            error.Report();
        }

        public void OnNext(LocalPlatformNotification value)
        {
            SendNotification(value);
        }

        #region Notifications

        static void SendNotification(LocalPlatformNotification notificationRequest)
        {
            Ralronix.Domain.Common.Platform.ExecuteSafely(
                nameof(SendNotification),
                () => ProcessNotification(notificationRequest));
        }

        static async Task ProcessNotification(LocalPlatformNotification request)
        {
            var notification = request.ToNative();
            // The notification is shown first without an avatar. After the download it is shown
            // again under the same ID, which replaces it in place with the large icon.
            notification.Notify(request.ID);

            if (request.IsUserSet)
            {
                var user = request.User;
                // A failure in the download step happens before the second Notify, so the
                // notification already shown stays without the large icon.
                await Ralronix.Domain.Common.Platform.ExecuteSafely("User Avatar Download", async () =>
                {
                    // The avatar stream is disposed once decoding has finished.
                    using (var avatar = await Container.Default.GetInstance<IConfigurationClient>().GetUserAvatarAsync(user.ID))
                    {
                        notification.LargeIcon = await BitmapFactory.DecodeStreamAsync(avatar);
                    }
                    notification.Notify(request.ID);
                });
            }
        }

        static NotificationManager NotificationManager => ApplicationBase.NotificationManager;
        static NotificationManagerCompat NotificationManagerCompat => ApplicationBase.NotificationManagerCompat;

        #endregion Notifications
    }

}
