/*
 * Reads polymorphic filter JSON into concrete filter DTOs. ReadJson loads the token into a JObject
 * and reads its "type" property case-insensitively. And and Or become a LogicalFilterDTO through a
 * second deserialization with a dedicated contract resolver. Expression is built field by field,
 * with the value type deciding which enums and value type are read. Writing is switched off.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Quaveno.Service.Shared.Filters.TagExpression;
using Quaveno.Service.Shared.Utils.Json;
using System;

namespace Quaveno.Service.Shared.ProductionManagement.Filter
{
    public class FilterConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only the exact base type matches; a property declared as a concrete subclass does
            // not use this converter.
            return objectType == typeof(FilterBaseDTO);
        }

        /// <summary>
        /// Shared static settings for the And/Or path; its contract resolver is built for
        /// FilterBaseDTO.
        /// </summary>
        static readonly JsonSerializerSettings specifiedSubclassConversion = new JsonSerializerSettings() { ContractResolver = new BaseSpecifiedConcreteClassConverter<FilterBaseDTO>() };
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields a null filter instead of an exception.
            if (reader is null || reader.TokenType == JsonToken.Null)
                return null;

            try
            {
                var jobj = JObject.Load(reader);
                var filterType = jobj.GetValue("type", StringComparison.CurrentCultureIgnoreCase).ToObject<FilterType>();

                switch (filterType)
                {
                    case FilterType.And:
                    case FilterType.Or:
                        // The object is turned back into text and deserialized again as
                        // LogicalFilterDTO. Its only constructor takes the type, which Json.NET
                        // fills from the matching "type" property.
                        return JsonConvert.DeserializeObject<LogicalFilterDTO>(jobj.ToString(), specifiedSubclassConversion);

                    case FilterType.Expression:
                        var exprFilter = new ExpressionFilterDTO();
                        // A missing TagID gives 0, and a missing ExpressionValueType gives the
                        // enum's zero value.
                        exprFilter.TagID = jobj.GetValue(nameof(ExpressionFilterDTO.TagID), StringComparison.CurrentCultureIgnoreCase)?.ToObject<int>() ?? 0;
                        exprFilter.ExpressionValueType = jobj.GetValue(nameof(ExpressionFilterDTO.ExpressionValueType), StringComparison.CurrentCultureIgnoreCase)?.ToObject<ExpressionValueType>() ?? (ExpressionValueType)0;
                        // Uses the same JSON name as the JsonProperty on ValidityPeriod.
                        exprFilter.ValidityPeriod = jobj.GetValue("ValidityPeriodMin", StringComparison.CurrentCultureIgnoreCase).ToObject<int>();

                        // The value type decides which enums the comparison and filter mode are
                        // read as; a value type without a case leaves them and Value null.
                        switch (exprFilter.ExpressionValueType)
                        {
                            case ExpressionValueType.Numeric:
                            case ExpressionValueType.Float:
                                // Numeric and Float share enums. Value is read as double, so JSON
                                // 5 becomes a boxed 5.0.
                                exprFilter.ComparisonType = jobj.GetValue(nameof(ExpressionFilterDTO.ComparisonType), StringComparison.CurrentCultureIgnoreCase).ToObject<NumericComparisonType>();
                                exprFilter.FilterMode = jobj.GetValue(nameof(ExpressionFilterDTO.FilterMode), StringComparison.CurrentCultureIgnoreCase).ToObject<NumericFilterMode>();
                                exprFilter.Value = jobj.GetValue(nameof(ExpressionFilterDTO.Value), StringComparison.CurrentCultureIgnoreCase).ToObject<double>();
                                break;
                            case ExpressionValueType.Boolean:
                                exprFilter.ComparisonType = jobj.GetValue(nameof(ExpressionFilterDTO.ComparisonType), StringComparison.CurrentCultureIgnoreCase).ToObject<BooleanComparisonType>();
                                // Boolean filters read the mode with the numeric enum and leave
                                // Value null.
                                exprFilter.FilterMode = jobj.GetValue(nameof(ExpressionFilterDTO.FilterMode), StringComparison.CurrentCultureIgnoreCase).ToObject<NumericFilterMode>();
                                break;
                            case ExpressionValueType.String:
                                exprFilter.ComparisonType = jobj.GetValue(nameof(ExpressionFilterDTO.ComparisonType), StringComparison.CurrentCultureIgnoreCase).ToObject<StringComparisonType>();
                                exprFilter.FilterMode = jobj.GetValue(nameof(ExpressionFilterDTO.FilterMode), StringComparison.CurrentCultureIgnoreCase).ToObject<StringFilterMode>();
                                exprFilter.Value = jobj.GetValue(nameof(ExpressionFilterDTO.Value), StringComparison.CurrentCultureIgnoreCase).ToObject<string>();
                                break;
                        }

                        return exprFilter;
                }

                // Any filter type other than And, Or or Expression ends here.
                throw new NotImplementedException("Invalid FilterType for Json deserialize");
            }
            catch (JsonReaderException e)
            {
                throw e;
            }

        }

        /// <summary>
        /// With CanWrite false, Json.NET serializes filters with its default behaviour and never
        /// calls WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }
    }
}
