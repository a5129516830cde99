/*
 * Links a tag to a recommender job by the job's Guid, under its own integer id.
 */
using System;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class RecommenderJob
    {
        public int IdRecommenderJob { get; set; }
        public int IdTag { get; set; }
        public Guid JobId { get; set; }
    }
    
}
