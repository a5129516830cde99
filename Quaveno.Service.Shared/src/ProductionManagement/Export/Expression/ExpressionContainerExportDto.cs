/*
 * Holds one expression of an exported connection together with its formula parameters, evaluation
 * result and a StorageElementID. The polymorphic Expression is read from JSON through
 * ExpressionConverter. The converter loads the JSON object, reads its "type" value as a
 * ConnectionType, then deserializes the same object again as a PulpExpression, RelationExpression
 * or FormulaExpression. Writing is left to Json.NET's default serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using Quaveno.Service.Shared.Utils.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Expression
{
    [DataContract]
    public class ExpressionContainerExportDto : 
        IExpressionExport<PmFormulaParameterDto>
    {
        #region Properties

        [DataMember]
        [JsonConverter(typeof(ExpressionConverter))]
        public ExpressionBase Expression { get; set; }

        [DataMember]
        public IList<PmFormulaParameterDto> ExpressionParameters { get; set; }

        [DataMember]
        public FormulaExpressionEvaluationResult EvaluationResult { get; set; }

        [DataMember]
        public Guid StorageElementID { get; set; }

        #endregion
    }

    internal class ExpressionConverter : JsonConverter
    {
        /// <summary>
        /// Built once and reused by every ReadJson call. The concrete-class deserialization below
        /// runs with these settings, not with the caller's serializer.
        /// </summary>
        private static JsonSerializerSettings specifiedSubclassConversion = new JsonSerializerSettings 
        { 
            ContractResolver = new BaseSpecifiedConcreteClassConverter<ExpressionBase>() 
        };

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(ExpressionBase);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null becomes a null Expression without reaching the type switch.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var jo = JObject.Load(reader);

            // The property name match ignores case, so "type" and "Type" both work. For example, a
            // value of Factor yields a RelationExpression.
            switch (jo.GetValue("type", StringComparison.CurrentCultureIgnoreCase).ToObject<ConnectionType>())
            {
                case ConnectionType.Consistency:
                    return JsonConvert.DeserializeObject<PulpExpression>(jo.ToString(), specifiedSubclassConversion);
                case ConnectionType.Factor:
                    return JsonConvert.DeserializeObject<RelationExpression>(jo.ToString(), specifiedSubclassConversion);
                case ConnectionType.Formula:
                    return JsonConvert.DeserializeObject<FormulaExpression>(jo.ToString(), specifiedSubclassConversion);
                default:
                    throw new NotImplementedException("Invalid ConnectionType for Json deserialize");
            }
        }

        /// <summary>
        /// With CanWrite false, Json.NET never calls WriteJson and serializes Expression normally.
        /// </summary>
        public override bool CanWrite => false;
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }
    }
}
