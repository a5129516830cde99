/*
 * Result of evaluating a tag filter. It holds one flag for the past evaluation and a list of flags
 * for predictions, plus an aggregation type that is never serialized.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Core.TagExpressionEvaluator;
using Quaveno.Service.Shared.Filters.TagExpression;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductionManagement.Filter
{
    public class FilterEvaluationResultDTO : ITagEvaluationResult
    {
        /// <summary>
        /// Serialized under the name PastEvaluation.
        /// </summary>
        [JsonProperty("PastEvaluation")]
        public bool BackwardsEvaluation { get; set; }

        [JsonProperty("PredictionEvaluation")]
        public IList<bool> PredictionEvaluation { get; set; }

        [JsonIgnore]
        public FilterType AggregationType { get; set; }

    }
}
