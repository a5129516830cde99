/*
 * Supplies the default of the decorated member's own declared type as the comparison target, so
 * subclasses compare a value with that default rather than with another member.
 */
using Quaveno.Service.Shared.Core.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Quaveno.Service.Shared.Common
{
    public abstract class DefaultComparisonValidationAttribute : ComparisonValidationBaseAttribute
    {
        public DefaultComparisonValidationAttribute(string thisProperty, Func<string> errorMessageAccessor)
            : base(thisProperty, errorMessageAccessor)
        { }

        protected override object GetValue(ValidationContext validationContext)
        {
            // If no default value comes back, the base IsValid fails its IComparable check and
            // reports Strings.Value.
            object defaultValue = validationContext
               .ObjectType
               ?.GetRuntimeProperty(ThisProperty)
               ?.PropertyType
               ?.GetDefaultValue();

            // Like the property path, this line uses null checks and yields null if the type or the
            // field is missing.
            if (defaultValue is null && IncludeFieldVerification)
                defaultValue = validationContext.ObjectType?.GetRuntimeField(ThisProperty)?.FieldType?.GetDefaultValue();

            return defaultValue;
        }
    }
}
