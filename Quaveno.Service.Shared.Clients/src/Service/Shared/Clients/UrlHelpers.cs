/*
 * Builds query text by JSON-serializing each value, stripping quotes and percent-escaping it.
 * Collections become repeated key=value pairs, and an object's readable non-null properties become
 * one query string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Clients
{
    public static class UrlHelpers
    {
        public static bool IsSimpleType(this object value) => IsSimpleType(value.GetType());

        public static bool IsSimpleType(this Type type)
        {
            if(type == typeof(string)) return true;
            var info = type.GetTypeInfo();
            // Generic types are judged by their first type argument and arrays by their element
            // type, so List<int> and int[] count as simple.
            var elementType = info.IsGenericType ? info.GenericTypeArguments[0] : info.GetElementType();
            return (elementType ?? type).GetTypeInfo().IsPrimitive;
        }

        public static string ToQueryString(this IEnumerable query, string parameterName)
        {
            var arr = query.Cast<object>().Select(ToString).ToArray();
            var prefix = parameterName + "=";
            // Items [1, 2] with name ids give ids=1&ids=2, and an empty collection gives an empty
            // string.
            return arr.Any() ? prefix + string.Join("&" + prefix, arr) : "";
        }

    public static string ToQueryString(this object request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        var props = request.GetType().GetRuntimeProperties()
            .Where(x => x.CanRead)
            .Select(x => new { x.Name, Value = x.GetValue(request, null), Type = x.PropertyType })
            .Where(x => x.Value != null)
            .ToDictionary(x => x.Name, x => x.Value);
        
        // Keys are copied to a list first so the dictionary can be changed in the loop; empty
        // collections are removed.
        var listKeys = props.Where(x => !(x.Value is string) && x.Value is IEnumerable).Select(x => x.Key).ToList();
        foreach (var key in listKeys)
        {
            var arr = (props[key] as IEnumerable).Cast<object>().Select(ToString).ToArray();
            var prefix = "&" + key + "=";
            if (arr.Any())
                props[key] = string.Join(prefix, arr);
            else
                props.Remove(key);
        }

        // Collection values are already escaped and joined, so they are cast, not formatted again:
        // Ids=[1,2] and Q="x" give Ids=1&Ids=2&Q=x.
        return string.Join("&", props.Select(x => x.Key + "=" + (listKeys.Contains(x.Key) ? (string)x.Value : ToString(x.Value))));
    }

    /// <summary>
    /// The string a b serializes with surrounding quotes, which are trimmed before escaping to
    /// a%20b.
    /// </summary>
    public static string ToString(object value) 
        => Uri.EscapeDataString(JsonConvert.SerializeObject(value).Replace("\\\"", "\"").Trim('"'));

   }
}
