/*
 * Connects media files to a platform orientation fixer and to the IFile abstraction. Default
 * resolves the IMediaFileExtensions registered with DependencyService and falls back to a shared
 * no-op instance if that lookup throws. Both FixOrientationAsync overloads pass the file's path to
 * it. AsFile converts a plugin MediaFile into an IFile by looking it up through
 * FileSystemProvider.Instance, first by Path and then by AlbumPath.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Shared.Core;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Quaveno.Mobile.Platform.Media
{
    public static class MediaFileExtension
    {
        /// <summary>
        /// A shared fallback whose FixOrientationAsync returns false without touching the file.
        /// </summary>
        public static readonly IMediaFileExtensions Noop = new NoopMediaFileExtensions();

        public class NoopMediaFileExtensions : IMediaFileExtensions
        {
            public async Task<bool> FixOrientationAsync(string filePath)
            {
                return await Task.FromResult(false);
            }
        }

        public static IMediaFileExtensions Default
        {
            get
            {
                // Starts as Noop, so an exception thrown during the lookup still leaves this
                // fallback as the result.
                var result = Noop;

                try
                {
                    result = DependencyService.Get<IMediaFileExtensions>();
                }
                catch (Exception ex)
                {
                    ex.Report();
                }

                return result;
            }
        }

        public static async Task<bool> FixOrientationAsync(this IMediaFile file)
        {
            // A null file sends a null path on to the resolved implementation.
            return await Default.FixOrientationAsync(file?.Path);
        }

        public static async Task<bool> FixOrientationAsync(this IFile file)
        {
            return await Default.FixOrientationAsync(file?.Path);
        }

        /// <summary>
        /// Returns null for a null MediaFile, or when neither of its paths leads to an existing
        /// file.
        /// </summary>
        public static async Task<IFile> AsFile(this MediaFile mediaFile)
        {
            if (mediaFile == null)
            {
                return null;
            }

            IFile fileResult = null;
            var path = mediaFile.Path;
            if (!string.IsNullOrWhiteSpace(path))
            {
                fileResult = await FileSystemProvider.Instance.GetFileAsync(path);
            }
            // A lookup that finds a file which does not exist is not returned; the album path is
            // tried next.
            if (fileResult != null && fileResult.Exists)
            {
                return fileResult;
            }

            // If AlbumPath is blank, fileResult still holds the earlier non-existent result, so
            // the check below fails and null is returned.
            path = mediaFile.AlbumPath;
            if (!string.IsNullOrWhiteSpace(path))
            {
                fileResult = await FileSystemProvider.Instance.GetFileAsync(path);
            }
            if (fileResult != null && fileResult.Exists)
            {
                return fileResult;
            }

            return null;
        }
    }
}
