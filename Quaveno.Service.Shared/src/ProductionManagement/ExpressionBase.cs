/*
 * Base of connection expressions, giving each one a connection type, a priority that starts at 1,
 * and a round trip to and from JSON that records the concrete .NET type in $type fields. Reading
 * first walks every $type in the text and throws unless the named type resolves and passes the
 * check. It must come from this assembly or the DataValidatingModel assembly, be a primitive or
 * one of a few system types, or be a System.Collections.Generic type built only from such types.
 * Any failure is caught and replaced by a new default expression chosen by the fallback type.
 */
using System;
using System.Linq;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProductionManagement
{
    public abstract class ExpressionBase : DataValidatingModel
    #pragma warning restore 1591
    {
        /// <summary>
        /// connection type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public abstract ConnectionType Type { get; }

        /// <summary>
        /// A new settings object is built on each access. Objects type-name handling writes a $type
        /// entry for each object, so the concrete expression class can be restored on reading.
        /// </summary>
        private static JsonSerializerSettings JsonSettings =>
            new JsonSerializerSettings
            {
                DefaultValueHandling = DefaultValueHandling.Include,
                TypeNameHandling = TypeNameHandling.Objects,
            };
            

        /// <summary>
        /// Gets or sets the order priority
        /// </summary>
        public int Priority
        {
            get => priority;
            set
            {
                if (priority == value) return;
                priority = value;
                OnPropertyChanged(nameof(Priority));
            }
        }
        private int priority = 1;

        /// <summary>
        /// Serializes a <see cref="ExpressionBase"/> to a json string
        /// </summary>
        /// <param name="expression">The <see cref="ExpressionBase"/>-instance to serialize</param>
        /// <returns>A json string that contains the data of the expression</returns>
        public static string ConnectionExpressionToString(ExpressionBase expression)
        {
            return JsonConvert.SerializeObject(expression, JsonSettings);
        }

        /// <summary>
        /// Deserializes a <see cref="ExpressionBase"/> from a json string
        /// </summary>
        /// <param name="jsonString">The json-based string representing an instance of <see cref="ExpressionBase"/></param>
        /// <param name="fallbackType">the fallback connection type to set if no elements were deserialized</param>
        /// <returns>An <see cref="ExpressionBase"/></returns>
        public static ExpressionBase ConnectionExpressionFromString(string jsonString, ConnectionType fallbackType = ConnectionType.Formula)
        {
            try
            {
                bool IsKnownType(Type type) =>
                    type.Assembly == typeof(ExpressionBase).Assembly
                    || type.Assembly == typeof(DataValidatingModel).Assembly
                    || type.IsPrimitive
                    || type == typeof(string)
                    || type == typeof(decimal)
                    || type == typeof(Guid)
                    || type == typeof(DateTime);

                if (JToken.Parse(jsonString) is JContainer root)
                {
                    foreach (var property in root.DescendantsAndSelf().OfType<JProperty>().Where(p => p.Name == "$type"))
                    {
                        // Passing false makes an unresolvable name give null instead of throwing,
                        // and null then fails the check below. For example, a List<int> passes,
                        // because its namespace is System.Collections.Generic and int is
                        // primitive, while a Dictionary<string, X> with X from another assembly is
                        // rejected.
                        var type = System.Type.GetType((string)property.Value, false);
                        if (type == null
                            || !(IsKnownType(type)
                                 || (type.IsGenericType
                                     && type.Namespace == "System.Collections.Generic"
                                     && type.GetGenericArguments().All(IsKnownType))))
                        {
                            throw new JsonSerializationException("Type is not supported for expressions: " + (string)property.Value);
                        }
                    }
                }

                // A JSON root that is neither an object nor an array, such as a bare number, skips
                // the scan above and goes straight to deserialization, and a result that is not an
                // ExpressionBase fails this cast and falls into the catch.
                return (ExpressionBase)JsonConvert.DeserializeObject(jsonString, JsonSettings);
            }
            catch (Exception)
            {
                // For example, a failed read with fallbackType Factor returns a fresh
                // RelationExpression. Any value not listed gives a FormulaExpression, the same as
                // Formula.
                switch (fallbackType)
                {
                    case ConnectionType.Consistency:
                        return new PulpExpression();
                    case ConnectionType.Factor:
                        return new RelationExpression();
                    case ConnectionType.Formula:
                        return new FormulaExpression();
                    default:
                        return new FormulaExpression();
                }
            }
        }

#pragma warning disable 1591
        protected static readonly int numberOfDecimalFields = 4;
    }
}
#pragma warning restore 1591
