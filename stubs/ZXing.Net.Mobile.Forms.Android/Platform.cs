// Stands in for ZXing.Net.Mobile.Forms.Android: Platform.Init, which the DataAnalytics and ProcessDisplay Android
// heads call so the scanner renderers load.
namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        public static bool IsInitialized { get; private set; }
        public static void Init() => IsInitialized = true;
    }
}
