// Stands in for Xam.Plugin.Media (Plugin.Media, not served), as Quaveno.Mobile.Platform (MediaFile, and the media
// service built on CrossMedia) uses it. This device has no camera, so taking a photo or video is not supported
// (false, and the Take calls throw NotSupportedException as the plugin does). A pick opens the device's file picker
// (the device runner's `pick <file>`, or `back` for none: null); built portable (netstandard2.0) there is no device,
// so none.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public enum CameraDevice { Rear, Front }
    public enum VideoQuality { Low, Medium, High }
    public enum PhotoSize { Small, Medium, Large, Full, Custom, MaxWidthHeight }

    public class StoreMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public class StoreCameraMediaOptions : StoreMediaOptions
    {
        public CameraDevice DefaultCamera { get; set; }
        public bool SaveToAlbum { get; set; }
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public int CompressionQuality { get; set; } = 100;
        public bool AllowCropping { get; set; }
    }

    public class StoreVideoOptions : StoreCameraMediaOptions
    {
        public VideoQuality Quality { get; set; } = VideoQuality.High;
        public TimeSpan DesiredLength { get; set; } = TimeSpan.FromMinutes(10);
    }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public int CompressionQuality { get; set; } = 100;
    }

    /// <summary>A photo or video on disk.</summary>
    public sealed class MediaFile : IDisposable
    {
        readonly Func<Stream> streamGetter;

        public MediaFile(string path, Func<Stream> streamGetter, string albumPath = null)
        {
            Path = path;
            AlbumPath = albumPath;
            this.streamGetter = streamGetter ?? (() => File.OpenRead(path));
        }

        public string Path { get; }
        public string AlbumPath { get; set; }
        public Stream GetStream() => streamGetter();
        public void Dispose() { }
    }

    public interface IMedia
    {
        Task<bool> Initialize();
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        bool IsTakeVideoSupported { get; }
        bool IsPickVideoSupported { get; }
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickVideoAsync();
        Task<MediaFile> TakeVideoAsync(StoreVideoOptions options);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation : IMedia
    {
        public Task<bool> Initialize() => Task.FromResult(true);
        public bool IsCameraAvailable => false;
        public bool IsTakePhotoSupported => false;
        public bool IsPickPhotoSupported => true;
        public bool IsTakeVideoSupported => false;
        public bool IsPickVideoSupported => true;
        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => Pick();
        public Task<MediaFile> PickVideoAsync() => Pick();

        static Task<MediaFile> Pick()
        {
#if NET
            var picked = new TaskCompletionSource<MediaFile>();
            Android.App.FilePicker.Open(path => picked.TrySetResult(path == null ? null : new MediaFile(path, null)));
            return picked.Task;
#else
            return Task.FromResult<MediaFile>(null);
#endif
        }
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => throw new NotSupportedException("This device has no camera.");
        public Task<MediaFile> TakeVideoAsync(StoreVideoOptions options) => throw new NotSupportedException("This device has no camera.");
    }
}
