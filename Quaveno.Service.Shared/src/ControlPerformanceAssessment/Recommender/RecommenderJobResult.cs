/*
 * Holds one tag's recommender job result: the tag id, an OutputRecommender and a list of
 * RecommenderImpact entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Quaveno.Service.Shared.Py;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Extensions;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Recommender
{
    [DataContract]
    public class RecommenderJobResult 
    {
        [DataMember]
        public int IdCpaTag { get; set; }

        /// <summary>
        /// Without DataMember, data-contract serialization skips this property.
        /// </summary>
        public OutputRecommender OutputRecommender { get; set; }
        /// <summary>
        /// Starts as an empty list, so new instances never begin with a null.
        /// </summary>
        [DataMember]
        public IList<RecommenderImpact> DiagnoseImpact { get; set; } = new List<RecommenderImpact>();
    }
}
