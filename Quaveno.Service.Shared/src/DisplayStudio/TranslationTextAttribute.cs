/*
 * Marks the string properties of FaceplateObject subclasses whose values need translation, and
 * collects those values. A static constructor scans the assembly that defines FaceplateObject
 * once, mapping each subclass to its public string properties that carry the attribute.
 * GetTranslationTexts then reads those properties from an object, looked up by its exact runtime
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TranslationTextAttribute : Attribute
    {
        private static Dictionary<Type, HashSet<PropertyInfo>> TranslationProperties;


        static TranslationTextAttribute()
        {
            TranslationProperties =
                new Dictionary<Type, HashSet<PropertyInfo>>();

            var faceplateObjectType = typeof(FaceplateObject);
            var customAttributeType = typeof(TranslationTextAttribute);
            var types = faceplateObjectType.Assembly.GetTypes();
            foreach (var t in types)
            {
                // IsSubclassOf excludes FaceplateObject itself, so marked properties declared on
                // it are registered only through the subclasses that expose them.
                if (!t.IsSubclassOf(faceplateObjectType))
                {
                    continue;
                }

                var properties = t.GetProperties();
                foreach (var property in properties)
                {
                    var customAttributes = property.GetCustomAttributes(customAttributeType, false);
                    if (customAttributes?.Any() != true || property.PropertyType != typeof(string))
                    {
                        continue;
                    }
                    if (!TranslationProperties.TryGetValue(t, out var propertyInfos))
                        TranslationProperties.Add(t, propertyInfos = new HashSet<PropertyInfo>());

                    propertyInfos.Add(property);
                }


            }
        }

        public static HashSet<(string category, string text)> GetTranslationTexts(FaceplateObject @object)
        {
            if (@object is null)
                return null;

            var result = new HashSet<(string category, string text)>();
            // The lookup uses the exact runtime type, so a type with no marked properties, or one
            // defined outside the scanned assembly, yields an empty set; null is returned only for
            // a null argument.
            if (TranslationProperties.TryGetValue(@object.GetType(), out var propertyInfos))
            {
                foreach (var propertyInfo in propertyInfos)
                {
                    if (propertyInfo.GetValue(@object) is string text)
                    {
                        if (string.IsNullOrWhiteSpace(text))
                        {
                            continue;
                        }

                        // Every text gets the category "Object", and the set merges equal entries,
                        // so two properties holding the same text add only one entry.
                        result.Add(("Object", text));
                    }
                }
            }

            return result;
        }

    }
}
