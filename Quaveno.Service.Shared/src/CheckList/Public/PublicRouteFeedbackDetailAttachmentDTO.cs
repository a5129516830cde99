/*
 * Attachment entry giving its Guid, file name, description and last edit time.
 */
using System;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicRouteFeedbackDetailAttachmentDTO
    {
        public Guid AttachmentID { get; set; }
        public string FileName { get; set; }
        public DateTime EditedTimeStamp { get; set; }
        public string Description { get; set; }
    }
}
