/*
 * Plain attachment record for a route feedback detail, keyed by a Guid, with a nullable byte
 * length for a size that is not given.
 */
using System;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicAttachmentDTO
    {
        public Guid ID { get; set; }
        public int RouteFeedbackDetailID { get; set; }
        public string Description { get; set; }
        public string Filename { get; set; }
        public int? FileByteLength { get; set; }
        public DateTime Timestamp { get; set; }
        public int EditedBy { get; set; }
        public string EditedByName { get; set; }
    }
}
