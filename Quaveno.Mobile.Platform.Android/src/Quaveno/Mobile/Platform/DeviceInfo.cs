/*
 * Gives shared Forms code device and app details through the dependency service, and takes
 * screenshots of the current activity. Screen width, screen height and the device id are worked
 * out on first read and then cached for the life of the instance. Manufacturer, model, camera
 * features and the emulator check are read from the platform on every access. A screenshot draws
 * the root view into a bitmap and JPEG-compresses it into a memory stream that is returned to the
 * caller.
 */
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Telephony;
using Android.Util;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Plugin.CurrentActivity;
using System;
using System.IO;
using System.Threading.Tasks;
using Application = Android.App.Application;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.DeviceInfo))]

namespace Quaveno.Mobile.Platform
{
    [Android.Runtime.Preserve(AllMembers = true)]
    public class DeviceInfo : IDeviceInfo
    {
        /// <summary>
        /// Worked out once, so a phone-state permission granted after the first read does not
        /// change the id this instance returns.
        /// </summary>
        private readonly Lazy<string> deviceId;
        private readonly Lazy<int> screenHeight;
        private readonly Lazy<int> screenWidth;
        /// <summary>
        /// Null until OperatingSystem is first read, which then fills it.
        /// </summary>
        private string os;

        /// <summary>
        /// Each Lazy is built with thread-safe initialization, so concurrent first reads run each
        /// factory only once.
        /// </summary>
        public DeviceInfo()
        {
            // Sizes are in density-independent units; for example 1920 px at density 3.0 gives
            // 640.
            screenHeight = new Lazy<int>(() =>
                                         {
                                             DisplayMetrics metrics = Resources.System.DisplayMetrics;
                                             // The cast truncates the result: 2340 px at density
                                             // 2.75 gives 850.9, which becomes 850.
                                             return (int)(metrics.HeightPixels/metrics.Density);
                                         }, true);

            screenWidth = new Lazy<int>(() =>
                                        {
                                            DisplayMetrics metrics = Resources.System.DisplayMetrics;
                                            return (int)(metrics.WidthPixels/metrics.Density);
                                        }, true);


            deviceId = new Lazy<string>(() =>
                                        {
                                            // Uses the telephony device id when READ_PHONE_STATE
                                            // is granted, prefixed "imei:"; otherwise the Android
                                            // id prefixed "android_id:", or "noDeviceID" if
                                            // reading it throws.
                                            string id = "";
                                            // The permission is checked only once, at the first
                                            // read of DeviceID.
                                            if (ContextCompat.CheckSelfPermission(Application.Context, Android.Manifest.Permission.ReadPhoneState) == Permission.Granted)
                                            {
                                                try
                                                {
                                                    // A null service or a null DeviceId leaves id null,
                                                    // which the empty check below treats like a missing
                                                    // value.
                                                    id = ((TelephonyManager)Application.Context.GetSystemService("phone"))?.DeviceId;
                                                }
                                                catch (Exception e)
                                                {
                                                    // The exception is reported, and the code then falls
                                                    // back to the Android id.
                                                    e.Report();
                                                }
                                            }

                                            if (!string.IsNullOrEmpty(id))
                                            {
                                                id = "imei:" + id;
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // A null Android id becomes "android_id:noDeviceId",
                                                    // which differs in letter case from the "noDeviceID"
                                                    // returned when reading throws.
                                                    id = Android.Provider.Settings.Secure.GetString(Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId) ?? "noDeviceId";
                                                    id = "android_id:" + id;
                                                }
                                                catch (Exception e)
                                                {
                                                    e.Report();
                                                    return "noDeviceID";
                                                }
                                            }

                                            return id;
                                        });
        }

        public string AppName => ApplicationBase.AppName;
        public string AppVersionName => ApplicationBase.AppVersionName;
        public int ScreenHeight => screenHeight.Value;
        public int ScreenWidth => screenWidth.Value;
        public string DeviceID => deviceId.Value;
        public string Manufacturer => Build.Manufacturer;
        public string Model => Build.Model;
        /// <summary>
        /// Built once and cached on first read.
        /// </summary>
        public string OperatingSystem => os = os ?? $"{Build.VERSION.Release} - SDK: {Build.VERSION.SdkInt}";
        public OSType OSType => OSType.Android;
        /// <summary>
        /// Asked of the package manager on every access; nothing is cached.
        /// </summary>
        public bool IsFrontCameraAvailable => Application.Context.ApplicationContext.PackageManager.HasSystemFeature(PackageManager.FeatureCameraFront);
        public bool IsRearCameraAvailable => Application.Context.ApplicationContext.PackageManager.HasSystemFeature(PackageManager.FeatureCamera);
        public bool IsSimulator => Build.Product.Equals("google_sdk");
        

        /// <summary>
        /// Returns Stream.Null when there is no current activity window; the caller owns the
        /// returned stream, which is positioned at its end after compression.
        /// </summary>
        public async Task<Stream> TakeScreenshot(short compressionQuality)
        {
            var view = CrossCurrentActivity.Current?.Activity?.Window?.DecorView?.RootView;

            // Covers the cases with no current activity, no window or no decor view.
            if (view is null)
                return Stream.Null;

            // Bitmap size is the view's size in pixels, and CreateBitmap throws if the view has
            // zero width or height. The bitmap is disposed only after the awaited compression
            // ends, because the await sits inside the using block.
            using (var screenshot = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888))
            {
                var canvas = new Canvas(screenshot);
                // Draws the view hierarchy as it looks right now onto the canvas, which writes
                // into the bitmap.
                view.Draw(canvas);

                var screenshotOutputStream = new MemoryStream();
                // compressionQuality is the JPEG quality, 0 to 100; a failed compression throws.
                if (!await screenshot.CompressAsync(Bitmap.CompressFormat.Jpeg, compressionQuality, screenshotOutputStream).ConfigureAwait(false))
                    throw new DomainException();
                return screenshotOutputStream;
            }
        }
    }
}
