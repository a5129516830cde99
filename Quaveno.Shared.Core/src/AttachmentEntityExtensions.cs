/*
 * Builds web API URLs, local blob paths and cache keys for attachments, rooted at
 * UserSettings.WebApiEndPoint or at a relative "blobs" folder. The AttachmentEntity overloads
 * address an attachment by entity and id alone. The AttachmentDTO overloads also add the escaped
 * file name as a path segment, and they route through GetUrlInner, which fills a shared format
 * string. Preview URLs always carry a maxHeight, which defaults to 250. Content URLs carry one
 * only when it is given.
 */
using System;
using System.IO;
using Quaveno.Service.Shared.Common;
using static Quaveno.Shared.Core.Settings;

namespace Quaveno.Shared.Core
{
    public static class AttachmentEntityExtensions
    {
        public static string GetPreviewUrl(this AttachmentEntity entity, Guid id, int? maxHeight = null) => $"{UserSettings.WebApiEndPoint}/attachments/{entity}/{id}/preview?maxHeight={maxHeight ?? 250}";

        public static string GetUrl(this AttachmentEntity entity, Guid id, int? maxHeight = null)
        {
            if (maxHeight is null)
                return $"{UserSettings.WebApiEndPoint}/attachments/{entity}/{id}/content";
            else
                return $"{UserSettings.WebApiEndPoint}/attachments/{entity}/{id}/content?maxHeight={maxHeight}";
        }

        /// <summary>
        /// Resolves to the three-argument overload below, using the attachment's own SubjectType.
        /// </summary>
        public static string GetPreviewUrl(this AttachmentDTO attachment, int? maxHeight = null) => attachment.GetPreviewUrl(attachment.SubjectType, maxHeight ?? 250);

        public static string GetPreviewUrl(this AttachmentDTO attachment, AttachmentEntity entity, int? maxHeight = null)
        {
            var format = "attachments/{0}/{1}/preview/{2}";
            return GetUrlInner(format, attachment, entity, maxHeight ?? 250);
        }

        public static string GetUrl(this AttachmentDTO attachment, int? maxHeight = null) => GetUrl(attachment, attachment.SubjectType, maxHeight);

        public static string GetUrl(this AttachmentDTO attachment, AttachmentEntity entity = default, int? maxHeight = null)
        {
            // The enum's default value means no entity was given, so SubjectType is used instead;
            // that value therefore can't be chosen explicitly through this method.
            var entityToUse = entity == default ? attachment.SubjectType : entity;
            return GetUrlInner("attachments/{0}/{1}/content/{2}", attachment, entityToUse, maxHeight);
        }

        static string GetUrlInner(string urlFormat, AttachmentDTO attachment, AttachmentEntity entity, int? maxHeight = null)
        {
            if (maxHeight != null)
                urlFormat = $"{urlFormat}?maxHeight={maxHeight}";

            // Placeholders {0}, {1} and {2} receive the entity, the ID and the file name; a null
            // Filename yields an empty last segment.
            var url = string.Format($"{UserSettings.WebApiEndPoint}/{urlFormat}", entity, attachment.ID, Uri.EscapeDataString(attachment.Filename ?? string.Empty));
            // The file name is escaped, including spaces, '#' and '?', for example "a b.pdf"
            // becomes "a%20b.pdf".
            return url;
        }

        public static string GetRelativeLocalPath(this AttachmentDTO attachment)
        {
            // Falls back to SubjectID when ID is empty, giving
            // blobs/{SubjectType}/{SubjectID}/{Filename}.
            return Path.Combine("blobs", attachment.SubjectType.ToString(), attachment.ID != Guid.Empty ? attachment.ID.ToString() : attachment.SubjectID.ToString(), attachment.Filename);
        }


        public static string GetCacheKey(this AttachmentDTO attachment) => $"{attachment.SubjectType}-{attachment.SubjectID}-{attachment.ID}-{attachment.Filename}";


        public static string GetLocalPath(this AttachmentEntity entity, Guid id, int? maxHeight = null)
        {
            return Path.Combine("blobs", entity.ToString(), id.ToString());
        }
    }
}
