/*
 * Declares local caching of attachments: getting a cached copy's path, downloading and saving with
 * an optional forced fetch and expiry, and checking local presence.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Mobile.Platform
{
    public interface IOfflineAttachmentsService
    {
        Task<string> GetPathToCachedData(AttachmentDTO attachment);
        Task<string> DownloadAndSaveAttachment(AttachmentDTO attachment, bool fetchAlways = false, DateTimeOffset? absoluteExpiration = null);
        bool ExistsLocally(AttachmentDTO attachment);
    }
}
