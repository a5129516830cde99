// Stands in for Mono.Android's Android.App: the application, activities and services with the lifecycle the
// device runner drives, notifications that print, and a download manager that downloads onto the disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    /// <summary>
    /// Imitates Mono.Android's Android.App types for a desktop device runner. An activity moves
    /// through its lifecycle only when the runner calls its Perform steps, and those steps also
    /// notify the registered lifecycle callbacks. A posted notification prints one console line
    /// instead of appearing on the device. DownloadManager fetches the file itself with HttpClient
    /// on a background task, where Android hands the request to the system's download service.
    /// </summary>
    public class Application : Context
    {
        public Application() { Context = this; }
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Context = this; }

        /// <summary>The app's context: the one Application of this process.</summary>
        public static new Context Context { get; private set; }

        public override Context ApplicationContext => this;
        public Context BaseContext => this;

        public virtual void OnCreate() { }
        public virtual void OnTrimMemory(TrimMemory level) { }
        public virtual void OnLowMemory() { }
        public virtual void OnTerminate() { }

        internal static readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new List<IActivityLifecycleCallbacks>();
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Add(callback);

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityResumed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityDestroyed(Activity activity);
        }
    }

    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    /// <summary>An activity; the device runner calls the Perform* steps in Android's order on the main looper.</summary>
    public class Activity : Context
    {
        public Activity() { }
        public Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The activity in front (resumed last and not destroyed).</summary>
        internal static Activity Current { get; private set; }

        public Window Window { get; } = new Window();
        public global::Android.App.Application Application => (global::Android.App.Application)global::Android.App.Application.Context;
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed { get; private set; }
        internal event Action Destroyed;
        internal int ThemeResId { get; private set; }
        bool stopped;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
        public virtual void SetTheme(int resid) => ThemeResId = resid;
        public virtual void OnBackPressed() => Finish();

        /// <summary>Starts the intent (a file pick opens the device's picker), or answers Canceled when no app handles it.</summary>
        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            // Where Android throws ActivityNotFoundException when nothing resolves the intent,
            // this stub never throws and reports the miss only through the posted Canceled result.
            if (FilePicker.Handles(intent))
                FilePicker.Open(this, requestCode);
            else if (intent.ResolveActivity(PackageManager) != null)
                StartActivity(intent);
            else
                new Handler(Looper.MainLooper).Post(() => OnActivityResult(requestCode, Result.Canceled, null));
        }

        /// <summary>Pause, stop and destroy follow on the main looper.</summary>
        public void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            new Handler(Looper.MainLooper).Post(() => { PerformPause(); PerformStop(); PerformDestroy(); });
        }

        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            foreach (var c in global::Android.App.Application.LifecycleCallbacks.ToList()) c.OnActivityCreated(this, savedInstanceState);
        }

        internal void PerformStart(Bundle savedInstanceState, bool first)
        {
            OnStart();
            if (first) OnPostCreate(savedInstanceState);
            stopped = false;
        }

        internal void PerformResume()
        {
            Current = this;
            OnResume();
            foreach (var c in global::Android.App.Application.LifecycleCallbacks.ToList()) c.OnActivityResumed(this);
        }

        internal void PerformPause()
        {
            OnPause();
            foreach (var c in global::Android.App.Application.LifecycleCallbacks.ToList()) c.OnActivityPaused(this);
        }

        internal void PerformStop()
        {
            OnSaveInstanceState(new Bundle());
            OnStop();
            stopped = true;
        }

        internal void PerformDestroy()
        {
            if (!stopped) PerformStop();
            OnDestroy();
            IsDestroyed = true;
            if (Current == this) Current = null;
            foreach (var c in global::Android.App.Application.LifecycleCallbacks.ToList()) c.OnActivityDestroyed(this);
            Destroyed?.Invoke();
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    /// <summary>
    /// The device's file picker (what the system Files app does for GET_CONTENT): the request waits here until the
    /// runner picks a file, answered Ok with its file: uri, or goes back, answered Canceled.
    /// </summary>
    internal static class FilePicker
    {
        static Action<string> answer;

        internal static readonly ComponentName Component = new ComponentName("com.android.documentsui", typeof(FilePicker));
        internal static bool IsOpen => answer != null;

        internal static bool Handles(Intent intent) =>
            (intent.Action == Intent.ActionChooser ? intent.Extras?.Get(Intent.ExtraIntent) as Intent : intent)?.Action == Intent.ActionGetContent;

        internal static void Open(Activity activity, int requestCode) => Open(path => activity.PerformActivityResult(requestCode,
            path == null ? Result.Canceled : Result.Ok, path == null ? null : new Intent().SetData(global::Android.Net.Uri.FromFile(new Java.IO.File(path)))));

        /// <summary>Opens the picker for a caller that takes the picked path itself (the media plug-in's picker).</summary>
        internal static void Open(Action<string> onPicked) => answer = onPicked;

        /// <summary>Answers the waiting caller with the file at the path, or with none (null), as back does.</summary>
        internal static void Close(string path)
        {
            var waiting = answer;
            answer = null;
            waiting?.Invoke(path);
        }
    }

    public enum StartCommandResult { NotSticky = 2, Sticky = 1, RedeliverIntent = 3 }

    [Flags] public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

    public abstract class Service : Context
    {
        /// <summary>Set by StartForeground; Android stops an app whose service, started with StartForegroundService, leaves it unset.</summary>
        internal bool Foreground;

        public virtual void OnCreate() { }

        /// <summary>Puts the service in the foreground with its notification, which prints a line as posted ones do.</summary>
        public void StartForeground(int id, Notification notification)
        {
            Foreground = true;
            ((NotificationManager)GetSystemService(NotificationService)).Notify(null, id, notification);
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public abstract IBinder OnBind(Intent intent);
        public virtual void OnDestroy() { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public bool HardwareAccelerated { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool LargeHeap { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool DirectBootAware { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    [Flags] public enum PendingIntentFlags { UpdateCurrent = 0x8000000, OneShot = 0x40000000, Immutable = 0x4000000 }

    public sealed class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Context context, Intent intent) { IntentSender = new IntentSender(context, intent); }
        public IntentSender IntentSender { get; }
        /// <summary>
        /// The request code and flags are ignored, and each call gives a new object; Android
        /// instead hands back a matching existing PendingIntent and applies flags such as
        /// UpdateCurrent or Immutable.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent);
        public void Send() => IntentSender.Context.StartActivity(IntentSender.Intent);
    }

    public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }
    public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }
    [Flags] public enum NotificationDefaults { Sound = 1, Vibrate = 2, Lights = 4, All = -1 }

    public class Notification : Java.Lang.Object
    {
        public const string CategoryMessage = "msg";
        public Graphics.Bitmap LargeIcon { get; set; }
        internal string Title, Text, BigText, Summary;
        public override string ToString() =>
            string.Join(" | ", new[] { Title, Text, BigText, Summary }.Where(s => !string.IsNullOrWhiteSpace(s)).Distinct());
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
        public int LightColor { get; set; }
        public void EnableLights(bool lights) { }
        public void EnableVibration(bool vibration) { }
    }

    /// <summary>Keeps the channels; a posted notification prints one line.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        internal readonly Dictionary<string, NotificationChannel> Channels = new Dictionary<string, NotificationChannel>();
        public void CreateNotificationChannel(NotificationChannel channel) { lock (Channels) Channels[channel.Id] = channel; }
        /// <summary>
        /// Tag and id are ignored, so posting again under the same id prints another line rather
        /// than updating the shown notification as Android does; Cancel below does nothing, whereas
        /// Android removes the notification.
        /// </summary>
        public void Notify(string tag, int id, Notification notification) => Console.WriteLine($"[notification] {notification}");
        public void Cancel(string tag, int id) { }
    }

    public enum DownloadVisibility { Visible = 0, VisibleNotifyCompleted = 1, Hidden = 2, VisibleNotifyOnlyCompletion = 3 }

    /// <summary>Downloads with HttpClient into the request's destination on the disk.</summary>
    public class DownloadManager : Java.Lang.Object
    {
        long lastId;

        public long Enqueue(Request request)
        {
            var id = ++lastId;
            Task.Run(async () =>
            {
                try
                {
                    using (var client = new HttpClient())
                    using (var message = new HttpRequestMessage(HttpMethod.Get, request.Uri.ToString()))
                    {
                        foreach (var h in request.Headers) message.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        using (var response = await client.SendAsync(message))
                        {
                            response.EnsureSuccessStatusCode();
                            Directory.CreateDirectory(Path.GetDirectoryName(request.Destination));
                            using (var file = File.Create(request.Destination))
                                await response.Content.CopyToAsync(file);
                        }
                    }
                    if (request.Visibility != DownloadVisibility.Hidden)
                        Console.WriteLine($"[notification] {request.Title}: download complete ({request.Destination})");
                }
                catch (Exception e)
                {
                    Console.WriteLine($"[notification] {request.Title}: download unsuccessful ({e.Message})");
                }
            });
            return id;
        }

        public class Request : Java.Lang.Object
        {
            internal readonly List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
            public Request(Android.Net.Uri uri) { Uri = uri; }
            internal Android.Net.Uri Uri { get; }
            internal string Destination { get; private set; }
            internal string Title { get; private set; }
            internal DownloadVisibility Visibility { get; private set; }

            public Request SetDestinationInExternalPublicDir(string dirType, string subPath)
            {
                Destination = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(dirType).Path, subPath);
                return this;
            }
            /// <summary>
            /// Empty in this stub, so the saved file is not indexed; on Android this lets the media
            /// scanner pick the download up.
            /// </summary>
            public void AllowScanningByMediaScanner() { }
            public Request SetTitle(string title) { Title = title; return this; }
            /// <summary>
            /// The description is dropped here, unlike Android, which shows it in the download's
            /// notification.
            /// </summary>
            public Request SetDescription(string description) => this;
            public Request SetNotificationVisibility(DownloadVisibility visibility) { Visibility = visibility; return this; }
            public Request AddRequestHeader(string header, string value) { Headers.Add(new KeyValuePair<string, string>(header, value)); return this; }
        }
    }
}
