/*
 * Guards against null with messages that name the calling member, file and line, and offers small
 * fluent helpers built on that guard. It copies public instance properties to and from a
 * dictionary that maps each property name to that value's JSON text. The two copy methods share
 * the same property filter, so one object's output can be fed back into another object of the same
 * type. It also assigns a field and raises change notifications only when the value really
 * changes, unpacks a nullable, turns an object into UTF-8 JSON bytes, and tests whether an
 * object's text parses as JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ralronix.Domain.Common.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Limits reflection to public instance properties; the copy-back path further keeps only
        /// writable ones, so read-only properties are exported but never restored.
        /// </summary>
        const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Returns the object unchanged so the check can sit inside an expression; without
        /// paramName, the exception names the type, such as String.
        /// </summary>
        public static T ThrowsIfNull<T>(this T @object, string paramName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            if (@object == null)
            {
                var message = $"Object is null at {memberName}, File Path: {sourceFilePath}, Line Number: {sourceLineNumber}";
                
                throw new ArgumentNullException(paramName ?? typeof(T).Name, message);
            }

            return @object;
        }

        public static IDictionary<string, string> ToJsonDictionary<T>(
            this T @object)
        {
            // Uses the static type T, not the runtime type. Each value is stored as its own JSON
            // text, so strings keep their quotes.
            return typeof(T).GetProperties(flags)
                                   .Select(propertyInfo => new
                                   {
                                       propertyInfo.Name,
                                       Value = JsonConvert.SerializeObject(propertyInfo.GetValue(@object))
                                   })
                                   .ToDictionary(o => o.Name, o => o.Value);
        }

        public static void SetPropertiesFromJsonDictionary<T>(
                this T @object,
                IDictionary<string, string> dictionary)

        {
            // Names are matched by upper-casing both sides, so the match ignores case. Entries
            // with no writable property are ignored, and properties with no entry keep their
            // values. Two keys that differ only in case both match and set the property twice.
            var properties = typeof(T).GetProperties(flags)
                            .Where(propertyInfo => propertyInfo.CanWrite)
                            .Join(dictionary, propertyInfo => propertyInfo.Name.ToUpper(), entry => entry.Key.ToUpper(),
                                (propertyInfo, entry) => new
                                {
                                    Property = propertyInfo,
                                    Map = (Value: entry.Value, Type: propertyInfo.PropertyType)
                                })
                            .ToArray();
            foreach (var p in properties)
            {
                try
                {
                    // Each JSON text is deserialized into the property's declared type, so "5"
                    // becomes 5 for an int and "\"abc\"" becomes abc for a string, the forms that
                    // ToJsonDictionary writes.
                    p.Property.SetValue(@object, JsonConvert.DeserializeObject(p.Map.Value, p.Map.Type));
                }
                catch (Exception e)
                {
                    // The first failure stops the loop, and properties that were already set keep
                    // their new values.
                    throw new Ralronix.Domain.Common.DomainException($"A property failed while deserializing its value - {p.Property} - {p.Map.Value}", e);
                }
            }
        }


        public static bool IsNotNull(this object @object) => @object != null;

        public static T With<T>(this T @object, Action<T> action)
        {
            // With throws when either argument is null, while WithIfNotNull skips quietly.
            @object.ThrowsIfNull(memberName: nameof(With));

            // No paramName is passed, so a null action is reported under its type name, Action`1.
            action.ThrowsIfNull(memberName: nameof(With));

            action(@object);

            return @object;
        }

        public static void WithIfNotNull<T>(this T @object, Action<T> action)
        {
            if (@object == null)
                return;

            action(@object);
        }

        /// <summary>
        /// The value is returned whether or not it changed, so a property setter can be written as
        /// a single expression; a null callback only skips the notification.
        /// </summary>
        public static T AssignAndRaise<T>(this T value, ref T field, Action callback)
        {
            // The field is assigned and the callback raised only on a real change, so setting the
            // same value raises nothing.
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                callback?.Invoke();
            }
            return value;
        }

        /// <summary>
        /// From a property setter, member defaults to that property's name; with a null handler the
        /// field is still assigned but nothing is raised.
        /// </summary>
        public static T AssignAndRaise<T>(this T value, ref T field, Action<string> handler, [CallerMemberName] string member = "", string[] additionalMembers = null)
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;

                if (handler != null)
                {
                    // The caller member name is raised first, then each of the additional names in
                    // order.
                    handler(member);

                    if (additionalMembers != null && additionalMembers.Length > 0)
                    {
                        foreach (string additionalMember in additionalMembers)
                        {
                            handler(additionalMember);
                        }
                    }
                }
            }
            return value;
        }

        public static T AssignAndRaise<T>(this T value, ref T field, Action<PropertyChangedEventArgs> handler, [CallerMemberName] string member = "", string[] additionalMembers = null)
        {
            // Each name, the caller's first, is wrapped in its own PropertyChangedEventArgs, in
            // the same order as the string overload.
            return AssignAndRaise(value, ref field, name => handler(new PropertyChangedEventArgs(name)), member, additionalMembers);
        }


        /// <summary>
        /// A null input yields false and default(T), so (int?)null gives false with value 0.
        /// </summary>
        public static bool HasValue<T>(this T? obj, out T value) where T : struct
        {
            if (obj.HasValue)
            {
                value = obj.Value;
                return true;
            }
            else
            {
                value = default(T);
                return false;
            }
        }

        /// <summary>
        /// Null serializes to the JSON text null, so a null object still yields bytes rather than
        /// throwing.
        /// </summary>
        public static byte[] ToByteArray(this object obj)
            => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj));

        /// <summary>
        /// Parses the object's ToString text, not its serialized form, so a string is judged by the
        /// JSON it contains.
        /// </summary>
        public static bool IsJsonObject(this object obj)
        {
            try
            {
                // Any text that parses counts, including arrays and bare numbers. A null obj also
                // returns false, because the exception is caught.
                JToken.Parse(obj.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
