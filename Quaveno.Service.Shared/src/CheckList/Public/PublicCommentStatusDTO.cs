/*
 * Plain comment record with a short status code and an optional subject ID;
 * PublicFeedbackCommentDTO converts implicitly to and from it.
 */
using System;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicCommentStatusDTO
    {
        public int ID { get; set; }

        public DateTime Timestamp { get; set; }

        public int? SubjectID { get; set; }

        public string Content { get; set; }

        public int EditedBy { get; set; }

        public string EditedByName { get; set; }

        public short Status { get; set; }
    }
}
