// Stands in for Xamarin.FFImageLoading and Xamarin.FFImageLoading.Forms (Android): the Init calls and the image
// service's configuration; images are not drawn on this device.
using System.Net.Http;

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public HttpClient HttpClient { get; set; }
        public int HttpHeadersTimeout { get; set; } = 15;
        public int HttpReadTimeout { get; set; } = 30;
    }
}

namespace FFImageLoading
{
    public interface IImageService
    {
        Config.Configuration Config { get; }
        void Initialize(Config.Configuration configuration);
    }

    public class ImageService : IImageService
    {
        public static IImageService Instance { get; } = new ImageService();
        public Config.Configuration Config { get; private set; } = new Config.Configuration();
        public void Initialize(Config.Configuration configuration) => Config = configuration ?? new Config.Configuration();
    }
}

namespace FFImageLoading.Forms.Platform
{
    public static class CachedImageRenderer
    {
        public static bool IsInitialized { get; private set; }
        public static bool FastRenderers { get; private set; }
        public static void Init(bool? enableFastRenderer) { FastRenderers = enableFastRenderer ?? false; IsInitialized = true; }
        /// <summary>
        /// An empty body here, while the library's version registers FFImageLoading to load the
        /// images of all Forms Image views.
        /// </summary>
        public static void InitImageViewHandler() { }
    }
}
