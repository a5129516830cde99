/*
 * Wraps Newtonsoft.Json serialization, adds two chaining helpers, copies settable properties
 * between two objects by reflection, and tests whether a boxed value equals its type's default.
 */
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Quaveno.Service.Shared.Extensions
{
    public static class ObjectExtensions
    {
        public static string ToJson(this object @object, JsonSerializerSettings jsonSerializerSettings)
        {
            return JsonConvert.SerializeObject(@object, jsonSerializerSettings);
        }

        public static string ToJson(this object @object, Formatting? formatting = null)
        {
            // A null formatting uses the overload without a Formatting argument, leaving
            // formatting to Json.NET's defaults.
            return formatting != null
                ? JsonConvert.SerializeObject(@object, formatting.Value)
                : JsonConvert.SerializeObject(@object);
        }

        public static T FromJson<T>(this string @object)
        {
            return JsonConvert.DeserializeObject<T>(@object);
        }

        public static T FromJson<T>(this string @object, JsonSerializerSettings settings)
        {
            return JsonConvert.DeserializeObject<T>(@object, settings);
        }

        /// <summary>
        /// Runs the action for its side effect and returns the same value for chaining; when T is a
        /// value type the action gets a copy, so any changes it makes are not in the returned
        /// value.
        /// </summary>
        public static T Monad<T>(this T @object, Action<T> action)
        {
            action(@object);
            return @object;
        }

        /// <summary>
        /// Unlike the Action form, this returns whatever func produces, so it can change the type
        /// partway through a chain.
        /// </summary>
        public static R Monad<T, R>(this T @object, Func<T, R> func)
        {
            return func(@object);
        }

        public static void InterfaceMap<T>(this T target, T source)
        {
            // Properties come from the compile-time type T, not the runtime type, and need both a
            // public instance getter and setter. Values are assigned directly, so reference-type
            // properties end up shared between target and source; both objects must be non-null.
            var commonProperties =
                   typeof(T)
                   .GetRuntimeProperties()
                   .Where(pi => pi.GetMethod?.IsStatic == false && pi.GetMethod?.IsPublic == true)
                   .Where(pi => pi.SetMethod?.IsStatic == false && pi.SetMethod?.IsPublic == true)
                   .ToArray();

            foreach (var pInfo in commonProperties)
            {
                var value = pInfo.GetValue(source);
                pInfo.SetValue(target, value);
            }

        }

        public static bool IsTypeDefaultValue(this object value)
        {
            // Boxed nullables arrive as their underlying type or as null, so null takes the
            // default branch and returns true. Types not listed, such as other structs, or an
            // empty string, return false. Negative zero counts as default because 0f equals -0f.
            switch (value)
            {
                case float _:
                    return 0f.Equals(value);
                case double _:
                    return 0d.Equals(value);
                case short _:
                    return default(short).Equals(value);
                case int _:
                    return 0.Equals(value);
                case long _:
                    return 0L.Equals(value);
                case DateTime _:
                    return default(DateTime).Equals(value);
                case DateTimeOffset _:
                    return default(DateTimeOffset).Equals(value);
                case decimal _:
                    return decimal.Zero.Equals(value);
                case char _:
                    return '\0'.Equals(value);
                case byte _:
                    return default(byte).Equals(value);
                case bool _:
                    return false.Equals(value);
                case sbyte _:
                    return default(sbyte).Equals(value);
                case ushort _:
                    return default(ushort).Equals(value);
                case uint _:
                    return 0U.Equals(value);
                case ulong _:
                    return 0UL.Equals(value);
                case Guid _:
                    return default(Guid).Equals(value);
                case TimeSpan _:
                    return default(TimeSpan).Equals(value);
                default:
                    return value == null;
            }
        }
    }
}
