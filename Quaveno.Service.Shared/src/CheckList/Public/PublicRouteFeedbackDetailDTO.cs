/*
 * Links a route feedback detail to its feedback, with nullable flags for whether attachments or
 * comments exist.
 */
namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicRouteFeedbackDetailDTO
    {
        public int RouteFeedbackDetailId { get; set; }
        public int RouteFeedbackId { get; set; }
        public bool? HasAttachments { get; set; }
        public bool? HasComments { get; set; }
    }
}
