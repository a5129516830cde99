// Stands in for Mono.Android's Android.Content (+ .PM, .Res): contexts map storage onto this machine's disk;
// intents reach this app's own components, and no other app is installed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string DownloadService = "download";
        public const string TelephonyService = "phone";

        protected Context() { }
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Context ApplicationContext => Application.Context;
        public virtual ApplicationInfo ApplicationInfo => PackageManager.Installed.ApplicationInfo;
        public string PackageName => ApplicationInfo.PackageName;
        public PackageManager PackageManager => PackageManager.Default;
        public ContentResolver ContentResolver => ContentResolver.Default;
        public AssetManager Assets => AssetManager.Default;
        public Java.IO.File FilesDir => Dir(ApplicationInfo.DataDir, "files");
        public Java.IO.File CacheDir => Dir(ApplicationInfo.DataDir, "cache");
        public Java.IO.File ExternalCacheDir => Dir(ExternalAppDir, "cache");
        public Java.IO.File GetExternalFilesDir(string type) => Dir(ExternalAppDir, type == null ? "files" : Path.Combine("files", type));
        string ExternalAppDir => Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "Android", "data", PackageName);

        static Java.IO.File Dir(string parent, string child)
        {
            var dir = new Java.IO.File(parent, child);
            dir.Mkdirs();
            return dir;
        }

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        /// <summary>The device has a notification and a download manager; it has no telephony.</summary>
        public Java.Lang.Object GetSystemService(string name)
        {
            lock (services)
            {
                // A name's answer is looked up once and kept, null included; any name but
                // notification and download gives null here, unlike Android, where phone gives a
                // TelephonyManager.
                if (!services.TryGetValue(name, out var service))
                    services[name] = service = name == NotificationService ? new NotificationManager()
                        : name == DownloadService ? (Java.Lang.Object)new DownloadManager() : null;
                return service;
            }
        }

        public Java.Lang.Object GetSystemService(Java.Lang.Class serviceClass) =>
            serviceClass.Type == typeof(NotificationManager) ? GetSystemService(NotificationService)
            : serviceClass.Type == typeof(DownloadManager) ? GetSystemService(DownloadService) : null;

        /// <summary>Delivers an intent for the running activity to it (OnNewIntent); any other intent finds no app.</summary>
        public virtual void StartActivity(Intent intent)
        {
            // Where no activity matches, Android throws ActivityNotFoundException; this stub
            // writes the intent to the console and returns normally.
            var running = Activity.Current;
            // Only an intent naming the running activity's own type is delivered; an intent for
            // another of this app's activities starts nothing here, where Android would launch it.
            if (running != null && intent.Component?.Type == running.GetType())
                new Handler(Looper.MainLooper).Post(() => running.PerformNewIntent(intent));
            else
                Console.WriteLine($"[intent] no app on this device handles: {intent}");
        }

        /// <summary>Runs OnReceive of this app's receivers whose intent filter names the action.</summary>
        public void SendBroadcast(Intent intent)
        {
            foreach (var type in PackageManager.AppTypes(typeof(BroadcastReceiver)))
            {
                var actions = type.GetCustomAttributes(typeof(IntentFilterAttribute), false).Cast<IntentFilterAttribute>().SelectMany(f => f.Actions);
                // Matching is by action alone, with the manifest placeholder filled in; Android
                // also weighs the filter's categories and data, and dynamically registered
                // receivers get nothing here.
                if (actions.Any(a => a.Replace("${applicationId}", PackageName) == intent.Action))
                    new Handler(Looper.MainLooper).Post(() => ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(this, intent));
            }
        }

        static readonly Dictionary<Type, Service> startedServices = new Dictionary<Type, Service>();
        /// <summary>
        /// One counter serves every service type, so start ids rise across all services; e.g.
        /// starting A then B gives A 1 and B 2, where Android numbers each service's starts from 1.
        /// </summary>
        static int startId;

        /// <summary>Creates the service the intent names (once) and hands it the start command, on the main thread.</summary>
        public ComponentName StartService(Intent intent)
        {
            var type = intent.Component?.Type;
            if (type == null || !typeof(Service).IsAssignableFrom(type)) return null;
            new Handler(Looper.MainLooper).Post(() =>
            {
                bool created;
                Service service;
                lock (startedServices)
                    if (created = !startedServices.TryGetValue(type, out service))
                        startedServices[type] = service = (Service)Activator.CreateInstance(type);
                if (created) service.OnCreate();
                service.OnStartCommand(intent, 0, ++startId);
            });
            return intent.Component;
        }

        /// <summary>
        /// Same as StartService here: Android also requires the service to enter the foreground
        /// within a few seconds and fails the app otherwise, which this stub never checks.
        /// </summary>
        public ComponentName StartForegroundService(Intent intent) => StartService(intent);
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1, GrantWriteUriPermission = 0x2, GrantPersistableUriPermission = 0x40,
        GrantPrefixUriPermission = 0x80, NewTask = 0x10000000, ClearTop = 0x4000000
    }

    public enum TrimMemory { RunningModerate = 5, RunningLow = 10, RunningCritical = 15, UiHidden = 20, Background = 40, Moderate = 60, Complete = 80 }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        readonly List<string> categories = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) : this(action) { Data = uri; }
        public Intent(Context context, Type type) { Component = new ComponentName(context.PackageName, type); }
        public Intent(Context context, Java.Lang.Class type) : this(context, type.Type) { }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public ActivityFlags Flags { get; set; }
        public ComponentName Component { get; set; }
        public IList<string> Categories => categories;
        public Bundle Extras { get; private set; }

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddCategory(string category) { categories.Add(category); return this; }
        Bundle ExtrasOrNew => Extras = Extras ?? new Bundle();
        public Intent PutExtra(string name, string value) { ExtrasOrNew.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { ExtrasOrNew.PutInt(name, value); return this; }
        public Intent PutExtra(string name, bool value) { ExtrasOrNew.Values[name] = value; return this; }
        public Intent PutExtra(string name, Java.Lang.Object value) { ExtrasOrNew.PutParcelable(name, value); return this; }
        public Intent PutExtras(Bundle extras) { ExtrasOrNew.PutAll(extras); return this; }

        /// <summary>Only this app's own components and the file picker are installed, so only an intent naming one, or a file pick, resolves.</summary>
        public ComponentName ResolveActivity(PackageManager packageManager) =>
            Component?.Type != null && typeof(Activity).IsAssignableFrom(Component.Type) ? Component : FilePicker.Handles(this) ? FilePicker.Component : null;

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);

        public override string ToString() =>
            string.Join(" ", new[] { Action, Data?.ToString(), Type, Component?.ClassName }.Where(s => !string.IsNullOrEmpty(s)));
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string packageName, Type type) { PackageName = packageName; Type = type; }
        public string PackageName { get; }
        public string ClassName => Type.FullName;
        internal Type Type { get; }
    }

    public class IntentSender : Java.Lang.Object
    {
        internal IntentSender(Context context, Intent intent) { Context = context; Intent = intent; }
        internal Context Context { get; }
        internal Intent Intent { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool DirectBootAware { get; set; }
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
    }

    /// <summary>Opens file: uris and this app's FileProvider content: uris from the disk.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Default = new ContentResolver();

        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var path = Support.V4.Content.FileProvider.PathOf(uri);
            if (path == null || !File.Exists(path)) throw new Java.IO.FileNotFoundException(uri.ToString());
            return File.OpenRead(path);
        }

        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var path = Support.V4.Content.FileProvider.PathOf(uri);
            if (path == null || !File.Exists(path)) return null;
            // Projection, selection and sort order are ignored: the cursor always holds one row
            // with exactly the _display_name and _size columns, unlike Android's FileProvider,
            // which returns the columns asked for.
            return new FileCursor(new Dictionary<string, string> { ["_display_name"] = Path.GetFileName(path), ["_size"] = new FileInfo(path).Length.ToString() });
        }

        sealed class FileCursor : Java.Lang.Object, ICursor
        {
            readonly List<KeyValuePair<string, string>> columns;
            int position = -1;
            public FileCursor(Dictionary<string, string> row) { columns = row.ToList(); }
            public bool MoveToNext() => ++position == 0;
            public int GetColumnIndex(string name) => columns.FindIndex(c => c.Key == name);
            public string GetString(int index) => columns[index].Value;
        }
    }
}

namespace Android.Content.Res
{
    public sealed class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();
        /// <summary>A phone screen: 1080 x 1920 px at density 3.</summary>
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3f };
    }

    /// <summary>The app's assets: the Assets folder beside the head assembly.</summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Default = new AssetManager();
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }

    [Flags] public enum PackageInfoFlags { MetaData = 0x80 }

    [Flags] public enum ConfigChanges { Keyboard = 0x10, KeyboardHidden = 0x20, Orientation = 0x80, ScreenSize = 0x400 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    public enum PackageInstallMode { FullInstall = 1, InheritExisting = 2 }

    public enum PackageInstallStatus
    {
        PendingUserAction = -1, Success = 0, Failure = 1, FailureBlocked = 2, FailureAborted = 3,
        FailureInvalid = 4, FailureConflict = 5, FailureStorage = 6, FailureIncompatible = 7
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string DataDir { get; set; }
        public Java.Lang.ICharSequence NonLocalizedLabel { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        public const string FeatureCamera = "android.hardware.camera";
        public const string FeatureCameraFront = "android.hardware.camera.front";
        internal static readonly PackageManager Default = new PackageManager();

        /// <summary>The one installed app (what its manifest says); its data lives under the device's data/data/&lt;package&gt;.</summary>
        internal static PackageInfo Installed { get; private set; }

        internal static PackageInfo Install(string packageName, string label, string versionName)
        {
            var dataDir = Path.Combine(Android.OS.Environment.DataDirectory.Path, "data", packageName);
            Directory.CreateDirectory(dataDir);
            // The shared storage a phone has, with its public folders, whichever app is installed first.
            foreach (var folder in Android.OS.Environment.StandardDirectories)
                Directory.CreateDirectory(Android.OS.Environment.GetExternalStoragePublicDirectory(folder).Path);
            return Installed = new PackageInfo
            {
                PackageName = packageName,
                VersionName = versionName,
                ApplicationInfo = new ApplicationInfo { PackageName = packageName, DataDir = dataDir, NonLocalizedLabel = new Java.Lang.String(label) }
            };
        }

        /// <summary>Non-abstract types of the app's assemblies that derive from baseType.</summary>
        internal static IEnumerable<Type> AppTypes(Type baseType) =>
            AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android"))
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .Where(t => baseType.IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters);

        internal static Type MainLauncher => AppTypes(typeof(Activity))
            .FirstOrDefault(t => t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));

        /// <summary>
        /// Every feature, the cameras included, is reported missing, as is the right to request
        /// package installs; on Android both depend on the device and the user.
        /// </summary>
        public bool HasSystemFeature(string name) => false;
        public bool CanRequestPackageInstalls() => false;
        public PackageInstaller PackageInstaller { get; } = new PackageInstaller();

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
            Installed?.PackageName == packageName ? Installed : throw new NameNotFoundException(packageName);

        public Intent GetLaunchIntentForPackage(string packageName) =>
            Installed?.PackageName != packageName || MainLauncher == null ? null
            : new Intent(Intent.ActionMain) { Component = new ComponentName(packageName, MainLauncher) }.AddCategory(Intent.CategoryLauncher);

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }

    /// <summary>Takes the package bytes; this device installs nothing, so a commit reports failure to the sender.</summary>
    public class PackageInstaller : Java.Lang.Object
    {
        public const string ExtraStatus = "android.content.pm.extra.STATUS";
        public const string ExtraStatusMessage = "android.content.pm.extra.STATUS_MESSAGE";
        int lastSession;

        public int CreateSession(SessionParams sessionParams) => ++lastSession;
        public Session OpenSession(int sessionId) => new Session(sessionId);

        public class SessionParams : Java.Lang.Object
        {
            public SessionParams(PackageInstallMode mode) { Mode = mode; }
            public PackageInstallMode Mode { get; }
        }

        public class Session : Java.Lang.Object
        {
            readonly string folder;
            internal Session(int id)
            {
                folder = Path.Combine(Application.Context.CacheDir.Path, "install-session-" + id);
                Directory.CreateDirectory(folder);
            }

            public Stream OpenWrite(string name, long offsetBytes, long lengthBytes) => File.Create(Path.Combine(folder, name));

            public void Commit(IntentSender statusReceiver)
            {
                // Nothing is installed: the status is always FailureIncompatible with a fixed
                // message, sent through StartActivity, so it reaches the app only if the sender
                // names the running activity, whereas Android installs the package, usually after
                // a PendingUserAction status asking the user.
                var intent = statusReceiver.Intent.PutExtra(ExtraStatus, (int)PackageInstallStatus.FailureIncompatible)
                                                  .PutExtra(ExtraStatusMessage, "this device installs no packages");
                statusReceiver.Context.StartActivity(intent);
            }
        }
    }
}
