/*
 * Extension helpers copy and merge resource entries into Application, VisualElement and dictionary
 * resources, and read typed values back. There are two merge policies. TryInheritFrom and TryAdd
 * keep existing entries, and when both old and new values are Styles they set the existing style's
 * BasedOn to the incoming one. MergeFrom overwrites every key. The Application and VisualElement
 * overloads create an empty ResourceDictionary when Resources is null, then delegate to the
 * generic dictionary versions.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public static class ResourceDictionaryExtensions
    {
        public static Application TryInheritResourceFrom(this Application app, Application source)
        {
            // A null source.Resources is tolerated, because the generic TryInheritFrom returns
            // early on a null source.
            return TryInheritFrom(
                app,
                source.Resources);
        }

        public static Application TryInheritFrom(
            this Application app,
            IEnumerable<KeyValuePair<string, object>> source)
        {
            if (app.Resources == null)
            {
                app.Resources = new ResourceDictionary();
            }

            TryInheritFrom(
                app.Resources,
                source);

            return app;
        }

        public static ResourceDictionary MergeDictionary(
            this ResourceDictionary dictionary,
            IEnumerable<KeyValuePair<string, object>> source)
        {
            // Reassigning the parameter only changes the returned value, so with a null dictionary
            // the caller must keep the returned new dictionary.
            if (dictionary == null)
            {
                dictionary = new ResourceDictionary();
            }

            MergeFrom(
                dictionary,
                source);

            return dictionary;
        }

        public static Color GetPrimaryColor(this Application app, Color @default = default)
        {
            // Returns the default when the key is missing or holds null; a non-Color value under
            // the key makes the cast throw InvalidCastException.
            return app.Resources.GetValueOrDefault("PrimaryColor", @default);
        }

        public static Color GetPrimaryColorText(this Application app, Color @default = default)
        {
            return app.Resources.GetValueOrDefault("PrimaryColorText", @default);
        }
        
        public static VisualElement TryInheritFrom(
            this VisualElement element,
            IEnumerable<KeyValuePair<string, object>> source)
        {
            if (element.Resources == null)
            {
                element.Resources = new ResourceDictionary();
            }

            TryInheritFrom(
                element.Resources,
                source);

            return element;
        }

        public static TDictionary TryInheritFrom<TDictionary>(
            this TDictionary destination,
            IEnumerable<KeyValuePair<string, object>> source)
            where TDictionary : IDictionary<string, object>
        {
            if (source == null)
            {
                return destination;
            }

            foreach (KeyValuePair<string, object> kv in source)
            {
                // An existing non-null entry is kept; only an existing Style meeting an incoming
                // Style changes, by being based on it, so the destination's own setters still take
                // precedence.
                if (destination.TryGetValue(kv.Key, out object obj)
                    && (obj != null))
                {
                    if (obj is Xamarin.Forms.Style targetStyle
                        && kv.Value is Xamarin.Forms.Style sourceStyle)
                    {
                        targetStyle.BasedOn = sourceStyle;
                    }
                }
                else
                {
                    // Missing keys and keys holding null take the source value.
                    destination[kv.Key] = kv.Value;
                }
            }

            return destination;
        }

        public static TDictionary MergeFrom<TDictionary>(
        this TDictionary target,
        IEnumerable<KeyValuePair<string, object>> source)
            where TDictionary : IDictionary<string, object>
        {
            if (source == null)
            {
                return target;
            }

            foreach (KeyValuePair<string, object> kv in source)
            {
                // Every source entry overwrites any existing value, Styles included, and later
                // duplicates in the source win.
                target[kv.Key] = kv.Value;
            }

            return target;
        }

        public static TDictionary Copy<TDictionary>(
        this TDictionary source)
            where TDictionary : IDictionary<string, object>, new()
        {
            // Only the dictionary is new; reference-typed values such as Styles are shared by both
            // dictionaries.
            TDictionary copy = new TDictionary();

            foreach (var kv in source)
            {
                copy[kv.Key] = kv.Value;
            }

            return copy;
        }


        public static TValue GetValueOrDefault<TValue>(
            this IDictionary<string, object> source,
            string key,
            TValue @default = default)
        {
            if (source.TryGetValue(key, out object value))
            {
                if (value != null)
                {
                    // The cast throws InvalidCastException when the stored object is not a TValue.
                    return ((TValue)value);
                }
                else
                {
                    return @default;
                }
            }
            else
            {
                return @default;
            }
        }

        public static TValue GetValueOrDefault<TValue>(
            this IDictionary<string, TValue> source,
            string key,
            TValue @default = default)
        {
            if (source.TryGetValue(key, out TValue value))
            {
                // For non-nullable value types this check always passes, so a stored 0 for an int
                // is returned rather than the default.
                if (value != null)
                {
                    return value;
                }
                else
                {
                    return @default;
                }
            }
            else
            {
                return @default;
            }
        }


        public static Application InheritDefaultResources(this Application app)
        {
            // Uses the keep-existing policy, so the app's own entries win and its styles become
            // based on the matching default styles.
            return TryInheritFrom(
                app,
                DefaultTheme.Instance);
        }


        public static ResourceDictionary TryAdd(
            this VisualElement element,
            string key,
            object value)
        {
            element.Resources = element.Resources ?? new ResourceDictionary();
            return TryAdd(element.Resources, key, value);
        }

        public static TDictionary TryAdd<TDictionary>(
            this TDictionary resources,
            string key,
            object value)
            where TDictionary : IDictionary<string, object>
        {
            // A missing key or a null value writes through, so passing null sets the entry to
            // null. Otherwise an existing key is left alone, even one holding null, unless both
            // values are Styles.
            if (!resources.TryGetValue(key, out object existingValue) || value == null)
            {
                resources[key] = value;
            }
            else
            {
                if (value is Xamarin.Forms.Style applying && existingValue is Xamarin.Forms.Style existingStyle)
                {
                    // The existing style inherits the incoming style's setters while its own
                    // setters override them.
                    existingStyle.BasedOn = applying;
                }
            }

            return resources;
        }

        /// <summary>
        /// Adds (or updates) to Active Resource dictionary
        /// </summary>
        public static ResourceDictionary TryAdd(this VisualElement element, Style style)
        {
            element.Resources = element.Resources ?? new ResourceDictionary();
            return TryAdd(element.Resources, style);
        }

        /// <summary>
        /// Adds (or updates) to Active Resource dictionary
        /// </summary>
        static ResourceDictionary TryAdd(this ResourceDictionary resources, Style style)
        {
            // Keyed by the target type's full name, the key Xamarin.Forms uses for implicit
            // styles.
            return TryAdd(
                resources,
                style.TargetType.FullName,
                style);
        }
    }
}
