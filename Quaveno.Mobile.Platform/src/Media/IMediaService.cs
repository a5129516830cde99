/*
 * Declares media capture and picking through availability flags for the camera and galleries.
 * Async methods pick or capture photos, video, audio and files, each returning an IFile. The
 * capture methods take optional options objects.
 */
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.IO;

namespace Quaveno.Mobile.Platform.Media
{
    public interface IMediaService
    {
        bool IsCameraAvailable { get; }
        bool IsPhotoGalleryAvailable { get; }
        bool IsVideoGalleryAvailable { get; }


        Task<IFile> PickPhoto();
        Task<IFile> TakePhoto(CameraOptions options = null);
        Task<IFile> PickVideo();
        Task<IFile> TakeVideo(VideoOptions config = null);
        Task<IFile> RecordAudio(AudioOptions config = null);
        Task<IFile> PickFile();
        Task<IFile> PickAudio();
    }
}
