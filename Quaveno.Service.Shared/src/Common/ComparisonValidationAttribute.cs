/*
 * Compares the decorated member with a second member of the same object, named at construction.
 * GetValue reads that member's current value by reflection. GetMessage passes the decorated and
 * other display names to ErrorMessageString as {0} and {1}. GetMemberNames attaches the error to
 * both members.
 */
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public abstract class ComparisonValidationAttribute : ComparisonValidationBaseAttribute
    {
        public ComparisonValidationAttribute(string thisProperty, string otherProperty, Func<string> errorMessageAccessor)
            :base(thisProperty, errorMessageAccessor)
        {
            // An empty name throws ArgumentNullException as well, not only null.
            if (string.IsNullOrEmpty(otherProperty))
                throw new ArgumentNullException(nameof(otherProperty));

            OtherProperty = otherProperty;
        }

        private string OtherProperty { get; set; }

        protected override IEnumerable<string> GetMemberNames() => new[] { ThisProperty, OtherProperty };

        protected override string GetMessage(string thisPropertyDisplayName, ValidationContext validationContext)
        {
            MemberInfo propertyInfo = validationContext.ObjectType?.GetRuntimeProperty(OtherProperty);

            if (propertyInfo is null && IncludeFieldVerification)
                propertyInfo = validationContext.ObjectType?.GetRuntimeField(OtherProperty);
            string _otherDisplayName = propertyInfo?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? OtherProperty;
            return string.Format(ErrorMessageString, thisPropertyDisplayName, _otherDisplayName);
        }

        protected override object GetValue(ValidationContext validationContext)
        {
            var otherValue = validationContext?.ObjectType?.GetRuntimeProperty(OtherProperty)
                ?.GetValue(validationContext.ObjectInstance, null);

            // This field lookup also runs when a property exists but currently holds null.
            if (otherValue is null && IncludeFieldVerification)
                otherValue = validationContext?.ObjectType?.GetRuntimeField(OtherProperty)
                    ?.GetValue(validationContext.ObjectInstance);

            // A ValidationResult is not IComparable, so this return makes the base IsValid report
            // Strings.Value rather than this message.
            if (otherValue is null)
                return new ValidationResult(Strings.NotApplicable);

            return otherValue;
        }
    }
}
