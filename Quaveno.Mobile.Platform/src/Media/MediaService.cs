/*
 * Wraps the Media plug-in's photo and video capture and picking behind IMediaService and returns
 * each result as an IFile. Every capture or pick first requests permissions (storage to pick;
 * camera and storage to capture) and then initializes the plug-in. If either step fails, the call
 * returns null. Options passed as null are replaced by defaults, and their enum values are
 * translated to the plug-in's enums by member name. Audio recording, audio picking and file
 * picking return null here, and platform subclasses override them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.IO;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace Quaveno.Mobile.Platform.Media
{
    /// <summary>
    /// Photos and videos through the Media plug-in, after asking for the permissions they need;
    /// the platform side overrides the audio and file pickers, which the plug-in has not.
    /// </summary>
    public abstract class MediaService : IMediaService
    {
        public bool IsCameraAvailable => CrossMedia.Current.IsCameraAvailable;
        public bool IsPhotoGalleryAvailable => CrossMedia.Current.IsPickPhotoSupported;
        public bool IsVideoGalleryAvailable => CrossMedia.Current.IsPickVideoSupported;

        public virtual async Task<IFile> PickPhoto()
        {
            // The || short-circuits, so Initialize is called only after the permissions are
            // granted.
            if (!await StoragePermissionGranted() || !await CrossMedia.Current.Initialize())
                return null;
            return await (await CrossMedia.Current.PickPhotoAsync()).AsFile();
        }

        public virtual async Task<IFile> TakePhoto(CameraOptions options = null)
        {
            options = options ?? new CameraOptions();
            if (!await CameraPermissionGranted() || !await CrossMedia.Current.Initialize())
                return null;
            // Map converts options.Camera by member name. A name missing from the plug-in's enum
            // makes Enum.Parse throw an ArgumentException.
            return await (await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
            {
                DefaultCamera = Map<Plugin.Media.Abstractions.CameraDevice>(options.Camera),
                Directory = options.GetDirectory(),
                Name = options.GetFileName()
            })).AsFile();
        }

        public virtual async Task<IFile> PickVideo()
        {
            if (!await StoragePermissionGranted() || !await CrossMedia.Current.Initialize())
                return null;
            return await (await CrossMedia.Current.PickVideoAsync()).AsFile();
        }

        public virtual async Task<IFile> TakeVideo(VideoOptions config = null)
        {
            config = config ?? new VideoOptions();
            if (!await CameraPermissionGranted() || !await CrossMedia.Current.Initialize())
                return null;
            return await (await CrossMedia.Current.TakeVideoAsync(new StoreVideoOptions
            {
                DefaultCamera = Map<Plugin.Media.Abstractions.CameraDevice>(config.Camera),
                Quality = Map<Plugin.Media.Abstractions.VideoQuality>(config.Quality),
                DesiredLength = config.DesiredLength,
                Directory = config.GetDirectory(),
                Name = config.GetFileName()
            })).AsFile();
        }

        /// <summary>
        /// The plug-in cannot record or pick audio nor pick other files: without a platform
        /// override nothing is picked (null).
        /// </summary>
        public virtual Task<IFile> RecordAudio(AudioOptions config = null) => Task.FromResult<IFile>(null);
        public virtual Task<IFile> PickAudio() => Task.FromResult<IFile>(null);
        public virtual Task<IFile> PickFile() => Task.FromResult<IFile>(null);

        /// <summary>
        /// Virtual, so a platform subclass can require different permissions before capturing or
        /// picking.
        /// </summary>
        protected virtual Task<bool> CameraPermissionGranted() => Granted(Permission.Camera, Permission.Storage);
        protected virtual Task<bool> StoragePermissionGranted() => Granted(Permission.Storage);

        static async Task<bool> Granted(params Permission[] permissions)
        {
            var results = await CrossPermissions.Current.RequestPermissionsAsync(permissions);
            // Each requested permission must appear in the results with status Granted. A
            // permission missing from the dictionary counts as denied. If no permissions are
            // passed, All returns true.
            return permissions.All(p => results.TryGetValue(p, out var status) && status == PermissionStatus.Granted);
        }

        // The plug-in's enums order their members differently, so they are matched by name.
        static T Map<T>(Enum value) where T : struct => (T)Enum.Parse(typeof(T), value.ToString());
    }
}
