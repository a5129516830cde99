// Stands in for ZXing.Net.Mobile.Forms.Android: Platform.Init, which 004 calls so the scanner renderers load.
namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        public static bool IsInitialized { get; private set; }
        public static void Init() => IsInitialized = true;
    }
}
