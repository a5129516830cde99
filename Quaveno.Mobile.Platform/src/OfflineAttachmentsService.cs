/*
 * Downloads attachments into the external cache directory and reports where they sit on disk,
 * using Akavache's BlobCache.LocalMachine to fetch the bytes with a bearer token header.
 * DownloadAndSaveAttachment checks the disk first, then a cache entry paired with the disk file,
 * and only then downloads and writes, setting attachment.Path along the way. ExistsLocally and
 * GetPathToCachedData resolve the same relative path under the same directory. The constructor
 * sets BlobCache.ApplicationName, which Akavache needs before its caches are first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive.Linq;
using System.Threading.Tasks;

using Akavache;

using Quaveno.Mobile.Platform.IO;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;

namespace Quaveno.Mobile.Platform
{
    public class OfflineAttachmentsService : IOfflineAttachmentsService
    {
        /// <summary>
        /// Evaluated on every access, so each call reads the provider's current cache directory.
        /// </summary>
        private IDirectory CacheDirectory => FileSystemProvider.Instance.External.Cache;

        public OfflineAttachmentsService()
        {
            BlobCache.ApplicationName = Settings.Component.ToString();
        }

        public async Task<string> DownloadAndSaveAttachment(AttachmentDTO attachment, bool fetchAlways = false, DateTimeOffset? absoluteExpiration = null)
        {
            // A null URL becomes empty, which fails TryCreate below and ends in the thrown
            // exception.
            var downloadUrl = attachment.GetUrl(750) ?? string.Empty;

            if (!Uri.TryCreate(downloadUrl, UriKind.Absolute, out var downloadUri))
            {
                // The failure is tracked before throwing, so it is recorded even if the caller
                // catches it.
                AppInsights.Track(
                    "Miscellaneous-Error",
                    $"Couldn´t download attachment.\n Download link {downloadUrl} is invalid.");

                throw new Exception($"Download link {downloadUrl} is invalid.");
            }

            Uri url = downloadUri;
            // The token is read at call time, so each download uses the current AuthToken.
            var headers = new System.Collections.Generic.Dictionary<string, string>
            {
                { "Authorization", $"Bearer {Settings.UserSettings.AuthToken}" }
            };

            var key = attachment.GetCacheKey();

            // Persist relative Path On Disk to Attachment Entity
            var relativePath = attachment.GetRelativeLocalPath() ?? string.Empty;
            var pathOnDisk = Path.Combine(CacheDirectory.Path, relativePath);
            var localFile = await CacheDirectory.GetFileAsync(relativePath);

            // An existing file ends the call with no cache lookup or network request, and
            // attachment.Path takes the file's own path.
            if (localFile != null && localFile.Exists)
            {
                attachment.Path = localFile.Path;

                return attachment.Path;
            }

            // Set before downloading, so the attachment holds the target path even if the download
            // below throws.
            attachment.Path = pathOnDisk;

            // Akavache returns null here when the key is absent.
            var keyExists = await BlobCache.LocalMachine.GetCreatedAt(key);

            // A cache entry returns the path only when the file is on disk; otherwise the data is
            // fetched and written again.
            if (keyExists.HasValue && File.Exists(pathOnDisk))
            {
                return pathOnDisk;
            }

            // fetchAlways makes Akavache fetch from the network even when the key is cached;
            // absoluteExpiration is stored as the entry's expiry.
            var downloadedImageData = await BlobCache.LocalMachine.DownloadUrl(key, url.AbsoluteUri, headers, fetchAlways, absoluteExpiration);

            // The caller gets pathOnDisk, the combined path, not the Path of the file object
            // written here.
            await (await CacheDirectory.GetFileAsync(relativePath, true)).WriteAllAsync(downloadedImageData);

            return pathOnDisk;
        }

        private async Task RemoveObject(string key) => await BlobCache.LocalMachine.Invalidate(key);

        /// <summary>
        /// A missing key yields default(T) instead of an exception, for example null for a
        /// reference type or 0 for int.
        /// </summary>
        private async Task<T> GetObject<T>(string key)
        {
            try
            {
                return await BlobCache.LocalMachine.GetObject<T>(key);
            }
            catch (KeyNotFoundException)
            {
                return default;
            }
        }

        private async Task InsertObject<T>(string key, T value) => await BlobCache.LocalMachine.InsertObject(key, value);

        public bool ExistsLocally(AttachmentDTO attachment)
        {
            // Unlike the other methods, a null relative path is not replaced by empty, so
            // Path.Combine throws ArgumentNullException.
            var relativePath = attachment.GetRelativeLocalPath();

            return File.Exists(
                Path.Combine(CacheDirectory.Path, relativePath));
        }

        /// <summary>
        /// Resolves the same relative path that DownloadAndSaveAttachment writes to, without
        /// downloading anything.
        /// </summary>
        public async Task<string> GetPathToCachedData(AttachmentDTO attachment)
        {
            var relativePathOnDisk = attachment.GetRelativeLocalPath() ?? string.Empty;

            var cachedFile = await CacheDirectory.GetFileAsync(relativePathOnDisk);

            return cachedFile.Path;
        }
    }
}
