// Stands in for Mono.Android's Android.OS: the main looper (the one UI thread), bundles, build info, storage roots.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    /// <summary>A thread's message loop; the main looper is the app's UI thread.</summary>
    public sealed class Looper
    {
        [ThreadStatic] static Looper current;
        internal readonly BlockingCollection<Action> Messages = new BlockingCollection<Action>();
        internal volatile bool Busy;

        Looper() { Thread = Thread.CurrentThread; Queue = new MessageQueue(this); }

        public static Looper MainLooper { get; private set; }
        public Thread Thread { get; }
        public MessageQueue Queue { get; }
        public static Looper MyLooper() => current;
        /// <summary>
        /// Calling this a second time on one thread keeps the existing looper, unlike Android,
        /// which throws a RuntimeException because only one looper may be made per thread.
        /// </summary>
        public static void Prepare() => current = current ?? new Looper();
        public static void PrepareMainLooper() { Prepare(); MainLooper = current; }

        /// <summary>Runs the calling thread's queue until <see cref="Quit"/>; awaits on it come back to it.</summary>
        public static void Loop()
        {
            var looper = current;
            SynchronizationContext.SetSynchronizationContext(new LooperContext(looper));
            foreach (var message in looper.Messages.GetConsumingEnumerable())
            {
                looper.Busy = true;
                // A message that throws is logged and the loop goes on, whereas Android's looper
                // lets the exception crash the app.
                try { message(); }
                catch (Exception e) { Console.Error.WriteLine($"E/AndroidRuntime: FATAL EXCEPTION: {Thread.CurrentThread.Name}\n{e}"); }
                finally { looper.Busy = looper.Messages.Count > 0; }
            }
        }

        /// <summary>
        /// Messages already queued still run before Loop returns, because the consuming enumerable
        /// drains them. Android's Quit discards pending messages instead.
        /// </summary>
        public void Quit() => Messages.CompleteAdding();

        internal bool Post(Action action)
        {
            try { Messages.Add(action); return true; }
            catch (InvalidOperationException) { return false; }
        }

        sealed class LooperContext : SynchronizationContext
        {
            readonly Looper looper;
            public LooperContext(Looper looper) { this.looper = looper; }
            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (MyLooper() == looper) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    looper.Post(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }
            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public sealed class MessageQueue
    {
        readonly Looper looper;
        internal MessageQueue(Looper looper) { this.looper = looper; }
        public bool IsIdle => looper.Messages.Count == 0 && !looper.Busy;
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;
        public Handler(Looper looper) { this.looper = looper; }
        public Looper Looper => looper;
        public bool Post(Action action) => looper.Post(action);
        /// <summary>
        /// This returns true even after Quit, in which case the action is silently dropped. Android
        /// returns false when its looper is exiting.
        /// </summary>
        public bool PostDelayed(Action action, long delayMillis)
        {
            Timer timer = null;
            timer = new Timer(_ => { timer.Dispose(); looper.Post(action); });
            timer.Change(Math.Max(0, delayMillis), Timeout.Infinite);
            return true;
        }
    }

    public class BaseBundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public void Remove(string key) => Values.Remove(key);
        public bool ContainsKey(string key) => Values.ContainsKey(key);
    }

    public sealed class Bundle : BaseBundle
    {
        public Bundle() { }
        public Bundle(int capacity) { }
        public void PutString(string key, string value) => Values[key] = value;
        public void PutInt(string key, int value) => Values[key] = value;
        public void PutFloat(string key, float value) => Values[key] = value;
        public void PutDouble(string key, double value) => Values[key] = value;
        public void PutStringArray(string key, string[] value) => Values[key] = value;
        public void PutIntArray(string key, int[] value) => Values[key] = value;
        public void PutFloatArray(string key, float[] value) => Values[key] = value;
        public void PutDoubleArray(string key, double[] value) => Values[key] = value;
        public void PutParcelable(string key, Java.Lang.Object value) => Values[key] = value;
        public void PutAll(Bundle other) { foreach (var e in other.Values) Values[e.Key] = e.Value; }
        public int GetInt(string key) => Values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public string GetString(string key) => Values.TryGetValue(key, out var v) ? v as string : null;
        /// <summary>
        /// Only values stored as Java.Lang.Object come back, so a key set by PutString or PutInt
        /// gives null. Android's Bundle returns such values wrapped.
        /// </summary>
        public Java.Lang.Object Get(string key) => Values.TryGetValue(key, out var v) ? v as Java.Lang.Object : null;
    }

    public interface IBinder { }

    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29 }

    public static class Build
    {
        public static string Manufacturer => "unknown";
        public static string Model => "AndroidDevice";
        public static string Product => "AndroidDevice";

        public static class VERSION
        {
            /// <summary>
            /// The SDK level and release are fixed at Q and "10", whatever the host is.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
            public static string Release => "10";
        }
    }

    /// <summary>
    /// Storage roots. The device's disk is the folder ANDROID_DEVICE_ROOT names (default: the user's
    /// local application data folder + AndroidDevice): data/ for app data, sdcard/ for external storage.
    /// </summary>
    public static class Environment
    {
        public const string DirectoryDownloads = "Download";
        public const string DirectoryPictures = "Pictures";
        public const string DirectoryMusic = "Music";
        public const string DirectoryDocuments = "Documents";

        /// <summary>The public folders a phone's shared storage has from the start.</summary>
        internal static readonly string[] StandardDirectories = { "Alarms", "DCIM", DirectoryDocuments, DirectoryDownloads, "Movies", DirectoryMusic, "Notifications", DirectoryPictures, "Podcasts", "Ringtones" };

        internal static string Root => System.Environment.GetEnvironmentVariable("ANDROID_DEVICE_ROOT")
            ?? System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "AndroidDevice");

        public static Java.IO.File DataDirectory => new Java.IO.File(Root, "data");
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Root, "sdcard");
        public static Java.IO.File DownloadCacheDirectory => new Java.IO.File(Root, "cache");
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(ExternalStorageDirectory, type ?? "");
    }

    public static class Debug
    {
        public static void GetMemoryInfo(MemoryInfo info)
        {
            var process = System.Diagnostics.Process.GetCurrentProcess();
            // PSS is taken from the process working set and shared dirty memory is always 0, so
            // these figures are not Android's proportional counts.
            info.TotalPss = (int)(process.WorkingSet64 / 1024);
            info.TotalPrivateDirty = (int)(process.PrivateMemorySize64 / 1024);
            info.TotalSharedDirty = 0;
        }

        public class MemoryInfo : Java.Lang.Object
        {
            public int TotalPss { get; internal set; }
            public int TotalPrivateDirty { get; internal set; }
            public int TotalSharedDirty { get; internal set; }
        }
    }
}
