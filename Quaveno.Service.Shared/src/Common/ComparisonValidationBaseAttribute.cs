/*
 * Runs the shared flow for attributes that compare a member's value with a second value supplied
 * by a subclass. IsValid rejects values that are not IComparable and can accept the type default.
 * It then asks GetValue for the other value and hands both to CompareValues. On failure it takes
 * the member's display name from DisplayAttribute, falling back to the raw name, and reports the
 * error against GetMemberNames.
 */
using Quaveno.Service.Shared.Extensions;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public abstract class ComparisonValidationBaseAttribute : ValidationAttribute
    {
        public ComparisonValidationBaseAttribute(string thisProperty, Func<string> errorMessageAccessor)
            : base(errorMessageAccessor) => ThisProperty = thisProperty;

        protected string ThisProperty { get; set; }

        /// <summary>
        /// When set, a value that IsTypeDefaultValue reports as default passes before GetValue or
        /// CompareValues run.
        /// </summary>
        public bool IgnoreDefault { get; set; }

        /// <summary>
        /// When set, names that match no runtime property are also looked up as fields, both for
        /// values and for display names.
        /// </summary>
        public bool IncludeFieldVerification { get; set; }

        /// <summary>
        /// Each helper calls CompareTo on the decorated value, so the types must match. An int
        /// compared with a boxed long makes Int32.CompareTo throw ArgumentException.
        /// </summary>
        protected bool IsGreaterThan(IComparable @this, IComparable other) => @this.CompareTo(other) > 0;

        protected bool IsLessThan(IComparable @this, IComparable other) => @this.CompareTo(other) < 0;

        protected bool IsGreaterOrEqualsTo(IComparable @this, IComparable other) => @this.CompareTo(other) >= 0;

        protected bool IsLessOrEqualsTo(IComparable @this, IComparable other) => @this.CompareTo(other) <= 0;

        protected bool IsNull(object @this) => @this == null;

        protected abstract bool CompareValues(IComparable @this, IComparable other);

        protected virtual IEnumerable<string> GetMemberNames() => new[] { ThisProperty };

        protected virtual string GetMessage(string thisPropertyDisplayName, ValidationContext validationContext) =>
            string.Format(ErrorMessageString, (object)thisPropertyDisplayName);

        protected abstract object GetValue(ValidationContext validationContext);

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // A null value is not IComparable, so null fails here with Strings.NotApplicable
            // instead of passing.
            if (value is not IComparable @this)
                return new(Strings.NotApplicable);

            if (IgnoreDefault && value.IsTypeDefaultValue())
                return ValidationResult.Success;

            Type type = validationContext?.ObjectType;

            object other = GetValue(validationContext);

            if (other is not IComparable otherComparable)
                return new(Strings.Value);

            if (CompareValues(@this, otherComparable))
                return ValidationResult.Success;

            MemberInfo propertyInfo = type?.GetRuntimeProperty(ThisProperty);

            if (propertyInfo is null && IncludeFieldVerification)
                propertyInfo = type?.GetRuntimeField(ThisProperty);

            string _thisDisplayName = propertyInfo?.GetCustomAttribute<DisplayAttribute>()
                ?.GetName() ?? ThisProperty;

            return new(GetMessage(_thisDisplayName, validationContext), GetMemberNames());
        }
    }
}
