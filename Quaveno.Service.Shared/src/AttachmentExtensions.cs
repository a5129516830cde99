/*
 * Filters attachment DTOs down to those whose file name has an image extension, lazily through
 * Where.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared
{
    public static class AttachmentExtensions
    {
        public static IEnumerable<Common.AttachmentDTO> GetImages(this IEnumerable<Common.AttachmentDTO> attachments)
        {
            return attachments.Where(a=> a.Filename.IsImageFile());
        }
    }
}
