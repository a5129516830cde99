/*
 * Looks up events, fields, properties and methods on an object's runtime type by name, and reads
 * or writes member values. Lookups return null when nothing matches, and an optional handler is
 * called only with a found member, which the setters use to write only when the member exists.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Quaveno.Shared.Core
{
    public static class ReflectionExtensions
    {
        public static EventInfo GetEvent(this object @object, string propertyName, System.Action<EventInfo> handler = null)
        {
            var @event = @object.GetType().GetRuntimeEvent(propertyName);

            if (@event != null && handler != null)
                handler(@event);

            return @event;
        }

        public static FieldInfo GetField(this object @object, string propertyName, System.Action<FieldInfo> handler = null)
        {
            return GetField(@object.GetType(), propertyName, handler);
        }

        public static FieldInfo GetField(this Type type, string propertyName, System.Action<FieldInfo> handler = null)
        {
            var field = type.GetRuntimeField(propertyName);

            if (field != null && handler != null)
                handler(field);

            return field;
        }

        public static object GetFieldValue<T>(this object @object, string fieldName, System.Action<T> handler = null)
        {
            var fieldInfo = @object.GetField(fieldName);

            // The value is read only when T can hold the field's declared type; otherwise
            // default(T) is returned boxed, for example 0 for int and null for a reference type,
            // and the handler is not called.
            if (fieldInfo?.FieldType?.GetTypeInfo() is TypeInfo fieldType && typeof(T).GetTypeInfo().IsAssignableFrom(fieldType))
            {
                var result = (T)fieldInfo.GetValue(@object);

                if (handler != null)
                    handler(result);

                return result;
            }

            return default(T);
        }

        public static object GetFieldValue(this object @object, string fieldName, Action<object> handler = null)
        {
            // With T as object every found field passes the type check, so only a missing field
            // yields null.
            return GetFieldValue<object>(@object, fieldName, handler);
        }

        public static MethodInfo GetMethod(this object @object, string methodName, params Type[] parameters)
        {
            return GetMethod(@object.GetType(), methodName, parameters);
        }

        public static MethodInfo GetMethod(this Type type, string methodName, params Type[] parameters)
        {
            // Parameter types must match exactly and in order; calling with no types matches only
            // parameterless overloads, and the first match in the runtime method list wins.
            return type.GetRuntimeMethods().FirstOrDefault(m => m.Name == methodName && m.GetParameters().Select(c => c.ParameterType).SequenceEqual(parameters));
        }

        public static PropertyInfo GetProperty(this object @object, string propertyName, System.Action<PropertyInfo> handler = null)
        {
            return GetProperty(@object.GetType(), propertyName, handler);
        }

        public static PropertyInfo GetProperty(this Type type, string propertyName, System.Action<PropertyInfo> handler = null)
        {
            var property = type.GetRuntimeProperty(propertyName);

            if (property != null && handler != null)
                handler(property);

            return property;
        }

        public static object GetPropertyValue<T>(this object @object, string propertyName, System.Action<T> handler = null)
        {
            var propertyInfo = @object.GetProperty(propertyName);

            // Same type rule as GetFieldValue<T>: a string property read with T as int yields 0
            // and skips the handler.
            if (propertyInfo?.PropertyType?.GetTypeInfo() is TypeInfo propertyType && typeof(T).GetTypeInfo().IsAssignableFrom(propertyType))
            {
                var result = (T)propertyInfo.GetValue(@object);

                if (handler != null)
                    handler(result);

                return result;
            }

            return default(T);
        }

        public static object GetPropertyValue(this object @object, string propertyName, System.Action<object> handler = null)
        {
            return GetPropertyValue<object>(@object, propertyName, handler);
        }

        public static void SetFieldValue(this object @object, string fieldName, object value)
        {
            // If the field is not found the handler never runs, so the call does nothing; a value
            // of the wrong type is left to FieldInfo.SetValue to reject.
            @object.GetField(fieldName, field => field.SetValue(@object, value));
        }

        public static void SetPropertyValue(this object @object, string propertyName, object value)
        {
            // Likewise a missing property is ignored; a property without a setter or a mismatched
            // value is left to PropertyInfo.SetValue to reject.
            @object.GetProperty(propertyName, property => property.SetValue(@object, value));
        }
    }
}
