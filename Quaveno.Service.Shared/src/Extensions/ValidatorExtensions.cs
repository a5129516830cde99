/*
 * Runs DataAnnotations validation over an object's readable properties, collecting every failure,
 * and marks duplicate names in a collection through the items' error interface.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Ralronix.Domain.Interface;
using GalraTec;

namespace Quaveno.Service.Shared.Extensions
{
    public static class ValidatorExtensions
    {
        public static bool ValidateProperties<T>(this T @object, ICollection<ValidationResult> results)
        {
            // Properties come from the runtime type, not T, and need only a public instance
            // getter; a null object throws here.
            var type = @object.GetType();
            var propertyInfos = type.GetRuntimeProperties()
                .Select(propertyInfo => new
                {
                    propertyInfo,
                    method = propertyInfo.GetMethod
                })
                .Where(a => a.method != null && a.method.IsPublic && !a.method.IsStatic)
                .Select(a => a.propertyInfo);

            // Every property is validated before the outcomes are combined, so all failures are
            // added to results.
            return propertyInfos
                .Select(propertyInfo => @object.ValidateProperty(propertyInfo, results))
                .ToList()
                .All(o => o);
        }

        public static bool ValidateProperty<T>(this T @object, PropertyInfo propertyInfo, ICollection<ValidationResult> results)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            var value = propertyInfo.GetValue(@object);
            // TryValidateProperty checks only the attributes on the member named in the context
            // and appends each failure to results.
            var context = new ValidationContext(@object)
            {
                MemberName = propertyInfo.Name
            };

            return Validator.TryValidateProperty(value, context, results);
        }

        public static T GetAttributeFrom<T>(this PropertyInfo propertyInfo) where T : Attribute
        {
            var attributeType = typeof(T);
            // Inherited attributes are not searched, and the result is null when the attribute is
            // absent.
            return (T)propertyInfo.GetCustomAttributes(attributeType, false).FirstOrDefault();
        }

        public static void ValidateUniqueNames<T>(this IEnumerable<T> items)
            where T : class, IValidateDataErrorInfo, IName
        {
            var unicity = new Dictionary<string, T>();

            foreach (var item in items)
            {
                // Each item's old Name errors are cleared when it is reached; the first holder of
                // a name is always reached earlier, so errors that later duplicates add to it
                // survive.
                item.RemoveErrors(nameof(IName.Name));

                // Names compare with the dictionary's default case-sensitive ordinal comparer, and
                // a null Name throws; with three equal names, the first item gets the error twice.
                if (unicity.ContainsKey(item.Name))
                {
                    item.AddErrors(nameof(IName.Name),
                        string.Format(Strings.AlreadyInUseErrorMsgFormat, Strings.Name));
                    unicity[item.Name].AddErrors(nameof(IName.Name),
                        string.Format(Strings.AlreadyInUseErrorMsgFormat, Strings.Name));
                }
                else
                {
                    unicity.Add(item.Name, item);
                }
            }
        }
    }
}
