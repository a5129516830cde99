/*
 * Launcher activity that, after the base wrapper's extra setup, registers the OxyPlot chart
 * renderer and ZXing's Forms scanner, and ties the scanner's setup, teardown and permission
 * results to this activity's lifecycle.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using ZXing.Mobile;
using OxyPlot.Xamarin.Forms.Platform.Android;
using static ZXing.Mobile.MobileBarcodeScanner;
using Quaveno.Mobile.Platform;
using Android.Graphics;

namespace Quaveno.Mobile.DataAnalytics
{
    /// <summary>
    /// Rotation and screen-size changes don't recreate the activity, so OnDestroy and Uninitialize
    /// don't run for them.
    /// </summary>
    [Activity(Icon = "@drawable/ic_launcher_large", Label = "DataAnalytics", MainLauncher = true,
           ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
            Theme = "@style/DefaultPrivarexAppTheme.Splash", AlwaysRetainTaskState = true
            , HardwareAccelerated = true)]

    public class MainActivity : DefaultNativeAppWrapper<App, Bootstrapper>
    {
        public MainActivity() : base() { }
        protected override void InitExtra()
        {
            base.InitExtra();

            PlotViewRenderer.Init();
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            //When using 'RequestCameraAccess=false', must initialize as below
            //if not, camera permission prompt will appear
            Initialize(Application);
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Pairs with Initialize(Application) in InitExtra, on the same Application object.
            Uninitialize(Application);
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Also hands the result to ZXing's handler, so camera permission requests it started
            // receive their outcome.
            ZXing.Net.Mobile.Android.PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
