/*
 * Defines three validation attributes that accept a positive integer and reject a negative one,
 * and that treat null and zero according to an isNullable flag given at construction. Each failure
 * returns a ValidationResult whose message joins the member's display name and the shared
 * invalid-data text with a colon. The third attribute first reads a bool property of the validated
 * object, named in its constructor, and checks the value only when that property is true.
 */
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common.Attributes
{
    /// <summary>
    /// Validation attribute to ensure that id is incremental or null. (Nullable = yes)
    /// </summary>
    public class IsIncrementalIdAttribute : ValidationAttribute
    {
        #region Internal Properties

        /// <summary>
        /// Set once by the constructor; when true, null and zero pass instead of failing.
        /// </summary>
        private bool IsNullable { get; }

        #endregion Internal Properties

        #region Public Constructors

        /// <summary>
        /// Default constructor for validation attribute.
        /// </summary>
        /// <param name="isNullable"></param>
        public IsIncrementalIdAttribute(bool isNullable = false)
        {
            IsNullable = isNullable;
        }
        #endregion Public Constructors

        #region Overrides

        /// <summary>
        /// Validates the identifier value
        /// </summary>
        /// <param name="validationContext"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            try
            {
                // With isNullable false, null fails, 0 fails, -3 fails and 7 passes; with
                // isNullable true, null and 0 pass but -3 still fails.
                if (value == null)
                {
                    if (!IsNullable) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                    return ValidationResult.Success;
                }
                // The unboxing cast succeeds only for a value that unboxes to int, so a long, a
                // string or another type throws here, and the catch below reports it as invalid.
                int id = (int)value;
                if (id == 0 && !IsNullable) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                if (id < 0) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                return ValidationResult.Success;
            }
            catch (Exception)
            {
                // Any exception from the checks, such as a failed unboxing, yields the same
                // invalid-data message instead of propagating.
                return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
            }
        }
        #endregion Overrides
    }

    /// <summary>
    /// Verifies if the identifier is valid.
    /// </summary>
    public class ValidEnumOptionAttribute : ValidationAttribute
    {
        #region Internal Properties

        private bool IsNullable { get; }

        #endregion Internal Properties

        #region Public Constructors

        /// <summary>
        /// constructor for validation attribute
        /// </summary>
        /// <param name="isNullable"></param>
        public ValidEnumOptionAttribute(bool isNullable = false)
        {
            IsNullable = isNullable;
        }
        #endregion Public Constructors

        #region Overrides

        /// <summary>
        /// is valid for enum
        /// </summary>
        /// <param name="value"></param>
        /// <param name="validationContext"></param>
        /// <returns></returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            try
            {
                // Zero is grouped with null here. With isNullable true an int 0 passes as an unset
                // option; with it false, 0 fails here before reaching the checks below.
                if (value == null || ((value is int && (int)value == 0)))
                {
                    if (!IsNullable) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                    return ValidationResult.Success;
                }
                int id = (int)value;
                if (id == 0 && !IsNullable) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                // Negative values fail whatever isNullable is set to.
                if (id < 0) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                return ValidationResult.Success;
            }
            catch (Exception)
            {
                return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
            }
        }
        #endregion Overrides
    }

    /// <summary>
    /// Validates enum against bool.
    /// </summary>
    public class ValidEnumOptionWithBooleanConditionAttribute : ValidationAttribute
    {
        #region Internal Properties
        private bool IsNullable { get; }

        /// <summary>
        /// Holds the name of a property on the validated object, not a flag; reflection resolves it
        /// again on each validation.
        /// </summary>
        private readonly string IsEnabled;

        #endregion Internal Properties

        #region Public Constructors

        /// <summary>
        /// Validated enum its valid but bool.
        /// </summary>
        public ValidEnumOptionWithBooleanConditionAttribute(string isEnabled, bool isNullable = false)
        {
            IsEnabled = isEnabled;
            IsNullable = isNullable;
        }
        #endregion Public Constructors

        #region Overrides

        /// <summary>
        /// is valid enum with bool.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="validationContext"></param>
        /// <returns></returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // This lookup and the bool cast run outside the try. A missing property name or a
            // non-bool property therefore throws to the caller instead of becoming a validation
            // result.
            var property = validationContext.ObjectType.GetProperty(IsEnabled);
            var Enabled = (bool)(property.GetValue(validationContext.ObjectInstance, null));

            try
            {
                // When the named property is false, the value is not checked at all, and any value
                // passes, even a negative one.
                if (Enabled)
                {
                    // Same rules as the attribute above: null or int 0 passes only when isNullable
                    // is true, negatives fail and positive ints pass.
                    if (value == null || ((value is int && (int)value == 0)))
                    {
                        if (!IsNullable) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                        return ValidationResult.Success;
                    }
                    int id = (int)value;
                    if (id == 0 && !IsNullable) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                    if (id < 0) return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
                    return ValidationResult.Success;
                }
                return ValidationResult.Success;
            }
            catch (Exception)
            {
                return new ValidationResult(string.Format("{0}: {1}", validationContext.DisplayName, Strings.InvalidData));
            }

        }
        #endregion Overrides
    }
}
