using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using Quaveno.Service.Shared.Configuration;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Recommender
{
    [DataContract]
    public class RecommenderImpact
    {
        /// <summary>
        /// Impact thresholds. IsHighImpact uses only the high value, so an impact of exactly 0.75
        /// counts as high.
        /// </summary>
        public const float _highRecommendation = 0.75f;    
        public const float _mediumRecommendation = 0.4f;

        [DataMember]
        public int IdRecommenderImpact { get; set; }
        [DataMember]
        public int IdTag { get; set; }
        [DataMember]
        public RecommenderDiagnose Diagnose { get; set; }
        [DataMember]
        public SimpleTagInfo SimpleTagInfo { get; set; }
        [DataMember]
        public float? Impact { get; set; }
        /// <summary>
        /// Lifted comparison, so a null Impact is never high. This is computed on read and any
        /// assigned value is ignored.
        /// </summary>
        [DataMember]
        public bool IsHighImpact { get => Impact >= _highRecommendation; private set { } }
    }
}
