// Stands in for the Android part of ZXing.Net.Mobile: the permission answers the DataAnalytics and ProcessDisplay
// Android heads forward. The scanner never asks for the camera here (the device has none), so there is no request to
// complete.
namespace ZXing.Net.Mobile.Android
{
    public static class PermissionsHandler
    {
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults)
        {
        }
    }
}
