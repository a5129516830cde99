/*
 * Defines the launcher activity and the Android Application class of the ProcessDisplay app, both
 * built on App and ProcessDisplayBootstrapper. The activity adds chart and barcode-scanner setup
 * to the base initialization, undoes the scanner setup in OnDestroy, and passes permission results
 * to both the base class and the scanner.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using OxyPlot.Xamarin.Forms.Platform.Android;
using Quaveno.Mobile.Platform;
using static ZXing.Mobile.MobileBarcodeScanner;

namespace Quaveno.Mobile.ProcessDisplay
{
    /// <summary>
    /// The ProcessDisplay launcher: hosts Quaveno.Mobile.ProcessDisplay's App with its ProcessDisplayBootstrapper, and starts the chart and
    /// scanner renderers its trend and scanner views use.
    /// </summary>
    [Activity(Icon = "@drawable/ic_launcher_large", Label = "ProcessDisplay", MainLauncher = true,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
        Theme = "@style/DefaultPrivarexAppTheme.Splash", AlwaysRetainTaskState = true, HardwareAccelerated = true)]
    public class MainActivity : DefaultNativeAppWrapper<App, ProcessDisplayBootstrapper>
    {
        protected override void InitExtra()
        {
            base.InitExtra();
            PlotViewRenderer.Init();
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            // Initialize and Uninitialize come from MobileBarcodeScanner through the using static
            // import; OnDestroy makes the matching Uninitialize call.
            Initialize(Application);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Uninitialize(Application);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // ZXing's own handler receives the results after the base class has handled them.
            ZXing.Net.Mobile.Android.PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }

    [Application(LargeHeap = true)]
    public class AndroidApp : ApplicationBase<App, ProcessDisplayBootstrapper>
    {
        public AndroidApp() { }

        /// <summary>
        /// Xamarin.Android uses this constructor when it creates the managed object for an existing
        /// Java instance.
        /// </summary>
        public AndroidApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
