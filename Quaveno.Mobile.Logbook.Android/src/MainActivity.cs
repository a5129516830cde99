/*
 * Declares the app's Android entry points, a launcher activity and an application class, each
 * passing App and Bootstrapper to its base class as type arguments.
 */
using System;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Logbook;

namespace Quaveno.Mobile.Logbook
{
    /// <summary>
    /// Listing these configuration changes means rotation or keyboard changes reach the activity
    /// instead of restarting it.
    /// </summary>
    [Android.App.Activity(Label = "Logbook", Icon = "@drawable/ic_launcher_large", Theme = "@style/DefaultPrivarexAppTheme.Splash", MainLauncher = true, AlwaysRetainTaskState = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, HardwareAccelerated = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class MainActivity : DefaultNativeAppWrapper<App, Bootstrapper>
    {
    }

    [Android.App.Application(LargeHeap = true, Icon = "@drawable/ic_launcher_large")]
    public class AndroidApp : ApplicationBase<App, Bootstrapper>
    {
        public AndroidApp()
        {
        }

        /// <summary>
        /// The Android runtime calls this constructor when it wraps an existing Java-side object in
        /// a managed instance.
        /// </summary>
        public AndroidApp(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
