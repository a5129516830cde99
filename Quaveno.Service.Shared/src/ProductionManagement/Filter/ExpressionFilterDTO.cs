/*
 * Leaf filter that tests one tag's expression value against a comparison. It holds the tag ID,
 * validity period, value type, comparison value, comparison type and filter mode.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.Filters.TagExpression;
using System;

namespace Quaveno.Service.Shared.ProductionManagement.Filter
{
    public class ExpressionFilterDTO : FilterBaseDTO
    {
        /// <summary>
        /// Fixes the filter type to Expression, since the base exposes Type read-only.
        /// </summary>
        public ExpressionFilterDTO() : base(FilterType.Expression)
        {
        }

        public int TagID { get; set; }

        /// <summary>
        /// Named ValidityPeriodMin in JSON; FilterConverter reads that same key.
        /// </summary>
        [JsonProperty("ValidityPeriodMin")]
        public int ValidityPeriod { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ExpressionValueType ExpressionValueType { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// Typed as System.Enum because the concrete enum depends on ExpressionValueType, and
        /// FilterConverter picks it when reading.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public System.Enum ComparisonType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public System.Enum FilterMode { get; set; }
    }
}
