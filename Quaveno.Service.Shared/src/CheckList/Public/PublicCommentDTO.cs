/*
 * Plain comment record tied to a route feedback detail, with its text, timestamp, and the editor's
 * ID and name.
 */
using System;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicCommentDTO
    {
        public int ID { get; set; }

        public int RouteFeedbackDetailID { get; set; }

        public string Content { get; set; }

        public DateTime Timestamp { get; set; }

        public int EditedBy { get; set; }

        public string EditedByName { get; set; }
    }
}
