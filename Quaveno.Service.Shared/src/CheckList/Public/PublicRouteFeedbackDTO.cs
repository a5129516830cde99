/*
 * Summary of one route feedback for a subject. It holds the feedback status, the execution mode, a
 * planned start with an optional end, an optional actual start and end, and who last edited it and
 * when.
 */
using Quaveno.Service.Shared.Common;
using System;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicRouteFeedbackDTO
    {
        public int ID { get; set; }

        public int RouteFeedbackID { get; set; }

        public int SubjectID { get; set; }

        public string Name { get; set; }

        public FeedbackStatus Status { get; set; }

        public DateTime EditedTimestamp { get; set; }

        public DateTime StartTimestamp { get; set; }

        public DateTime? EndTimestamp { get; set; }

        public DateTime? ActualStartTimestamp { get; set; }

        public DateTime? ActualEndTimestamp { get; set; }

        public ExecutionMode ExecutionMode { get; set; }

        public int EditedBy { get; set; }

        public string EditedByName { get; set; }
    }
}
