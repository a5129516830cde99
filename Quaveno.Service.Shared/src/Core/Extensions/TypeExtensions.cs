/*
 * Returns the default value of a Type, unwrapping Nullable<T> first, so int? gives a boxed 0
 * rather than null. Other value types give a zeroed instance, and reference types give null.
 */
using System;

namespace Quaveno.Service.Shared.Core.Extensions
{
    public static class TypeExtensions
    {
        public static object GetDefaultValue(this Type type)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                var valProp = type.GetProperty("Value");
                type = valProp.PropertyType;
            }
            // Default value is null for object types, otherwise the value.
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
