/*
 * Defines the JSON shapes of a filter tree: FilterBaseDTO is the abstract node with a fixed Type,
 * LogicalFilterDTO holds child nodes for And and Or, and ExpressionFilterDTO is a leaf that tests
 * one tag. Reading any FilterBaseDTO goes through FilterConverter, which inspects the type field.
 * That converter then either deserializes the object as LogicalFilterDTO or fills an
 * ExpressionFilterDTO by hand, picking the enum types for ComparisonType and FilterMode from
 * ExpressionValueType. Writing falls back to default serialization. FilterEvaluationResultDTO
 * carries the outcome of an evaluation.
 */
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Quaveno.Service.Shared.Core.TagExpressionEvaluator;
using Quaveno.Service.Shared.Utils.Json;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
	/// <summary>
	/// A leaf filter on one tag; the constructor fixes Type to Expression, and
	/// FilterConverter.ReadJson fills the other properties when reading JSON.
	/// </summary>
	public class ExpressionFilterDTO : FilterBaseDTO
	{
		public ExpressionFilterDTO()
			: base(FilterType.Expression)
		{
		}

		public int TagID { get; set; }
		/// <summary>
		/// Written under the name ValidityPeriodMin, the same key ReadJson looks up, so written and
		/// read JSON agree.
		/// </summary>
		[JsonProperty("ValidityPeriodMin")]
		public int ValidityPeriod { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public ExpressionValueType ExpressionValueType { get; set; }
		public object Value { get; set; }
		/// <summary>
		/// Typed as Enum so one property can hold NumericComparisonType, BooleanComparisonType or
		/// StringComparisonType; StringEnumConverter writes the enum's name rather than its number.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public Enum ComparisonType { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public Enum FilterMode { get; set; }
	}

	/// <summary>
	/// Every value deserialized as FilterBaseDTO goes through FilterConverter, including each
	/// element of LogicalFilterDTO.Children.
	/// </summary>
	[JsonConverter(typeof(FilterConverter))]
	public abstract class FilterBaseDTO
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public FilterType Type { get; }

		/// <summary>
		/// Type has no setter, so a derived constructor sets it here and only here.
		/// </summary>
		public FilterBaseDTO(FilterType type)
		{
			Type = type;
		}
	}

	public class FilterConverter : JsonConverter
	{
		/// <summary>
		/// One settings instance is shared by all converter instances and used only for the And/Or
		/// branch.
		/// </summary>
		static JsonSerializerSettings specifiedSubclassConversion = new JsonSerializerSettings() { ContractResolver = new BaseSpecifiedConcreteClassConverter<FilterBaseDTO>() };

		public override bool CanConvert(Type objectType)
		{
			return (objectType == typeof(FilterBaseDTO));
		}

		public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
		{
			// Load JObject from stream 
			if (reader == null || reader.TokenType == JsonToken.Null)
				return null;

			try
			{
				var item = JObject.Load(reader);

				// Property names are matched ignoring case, so "type", "Type" and "TYPE" all
				// select the branch.
				switch (item.GetValue("type", StringComparison.CurrentCultureIgnoreCase).ToObject<FilterType>())
				{
					case FilterType.And:
					case FilterType.Or:
						// The loaded object is turned back into text and deserialized as
						// LogicalFilterDTO; the JSON type value reaches its constructor parameter
						// named type, since Type has no setter.
						return JsonConvert.DeserializeObject<LogicalFilterDTO>(item.ToString(), specifiedSubclassConversion);

					case FilterType.Expression:
						var expressionFilterDTO = new ExpressionFilterDTO();
						// A missing tagID gives 0 and a missing ExpressionValueType gives the enum
						// default, but ValidityPeriodMin has no fallback and is expected to be
						// present.
						expressionFilterDTO.TagID = item.GetValue("tagID", StringComparison.CurrentCultureIgnoreCase)?.ToObject<int>() ?? 0;
						expressionFilterDTO.ExpressionValueType = item.GetValue("ExpressionValueType", StringComparison.CurrentCultureIgnoreCase)?.ToObject<ExpressionValueType>() ?? default(ExpressionValueType);
						expressionFilterDTO.ValidityPeriod = item.GetValue("ValidityPeriodMin", StringComparison.CurrentCultureIgnoreCase).ToObject<int>();
						// ExpressionValueType decides how ComparisonType, FilterMode and Value are
						// read. For example, String reads StringComparisonType, StringFilterMode
						// and a string Value, while Numeric reads a double Value such as 4.5. Any
						// value type not listed leaves all three null.
						switch (expressionFilterDTO.ExpressionValueType)
						{
							case ExpressionValueType.Numeric:
							case ExpressionValueType.Float:
								{
									expressionFilterDTO.ComparisonType = item.GetValue("ComparisonType", StringComparison.CurrentCultureIgnoreCase).ToObject<NumericComparisonType>();
									expressionFilterDTO.FilterMode = item.GetValue("FilterMode", StringComparison.CurrentCultureIgnoreCase).ToObject<NumericFilterMode>();
									expressionFilterDTO.Value = item.GetValue("Value", StringComparison.CurrentCultureIgnoreCase).ToObject<double>();
									break;
								}
							case ExpressionValueType.Boolean:
								{
									expressionFilterDTO.ComparisonType = item.GetValue("ComparisonType", StringComparison.CurrentCultureIgnoreCase).ToObject<BooleanComparisonType>();
									// Boolean filters reuse NumericFilterMode and read no Value,
									// so Value stays null.
									expressionFilterDTO.FilterMode = item.GetValue("FilterMode", StringComparison.CurrentCultureIgnoreCase).ToObject<NumericFilterMode>();
									break;
								}
							case ExpressionValueType.String:
								{
									expressionFilterDTO.ComparisonType = item.GetValue("ComparisonType", StringComparison.CurrentCultureIgnoreCase).ToObject<StringComparisonType>();
									expressionFilterDTO.FilterMode = item.GetValue("FilterMode", StringComparison.CurrentCultureIgnoreCase).ToObject<StringFilterMode>();
									expressionFilterDTO.Value = item.GetValue("Value", StringComparison.CurrentCultureIgnoreCase).ToObject<string>();
									break;
								}
						}

						return expressionFilterDTO;


					// Only And, Or and Expression are handled; any other type value throws.
					default:
						throw new NotImplementedException("Invalid FilterType for Json deserialize");
				}
			}
			catch (JsonReaderException ex)
			{
				throw ex;
			}
		}

		public override bool CanWrite
		{
			// With CanWrite false, Newtonsoft writes filters with its default serialization, so
			// WriteJson is never called.
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
		{
			throw new NotImplementedException();
		}
	}

	public class FilterEvaluationResultDTO : ITagEvaluationResult
	{
		// only needed for backwards compatibility
		[JsonProperty("PastEvaluation")]
		public bool BackwardsEvaluation { get; set; }

		/// <summary>
		/// Holds one evaluation result per prediction step and is written under the name
		/// PredictionEvaluation.
		/// </summary>
		[JsonProperty("PredictionEvaluation")]
		public IList<bool> PredictionEvaluation { get; set; }

		/// <summary>
		/// Excluded from JSON, so it is never written or read.
		/// </summary>
		[JsonIgnore]
		public FilterType AggregationType { get; set; }
	}

	public class LogicalFilterDTO : FilterBaseDTO
	{
		public LogicalFilterDTO(FilterType type) : base(type)
		{
		}

		public IList<FilterBaseDTO> Children { get; set; }
	}
}
