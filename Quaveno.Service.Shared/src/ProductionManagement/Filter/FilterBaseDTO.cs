/*
 * Abstract base for all filter DTOs. It fixes the filter type at construction and routes JSON
 * reading through FilterConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.Filters.TagExpression;

namespace Quaveno.Service.Shared.ProductionManagement.Filter
{
    [JsonConverter(typeof(FilterConverter))]
    public abstract class FilterBaseDTO
    {
        /// <summary>
        /// Get-only, so the type can only come from a subclass constructor.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public FilterType Type { get; }

        public FilterBaseDTO(FilterType type)
        {
            this.Type = type;
        }

    }
}
