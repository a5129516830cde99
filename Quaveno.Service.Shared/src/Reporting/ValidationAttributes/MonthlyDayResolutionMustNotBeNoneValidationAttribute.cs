/*
 * Rejects a MonthlyDayResolution of None, but only on a Subscription whose RepeatDateType is
 * Monthly. Any other repeat type passes.
 */
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Reporting.Enums;

namespace Quaveno.Service.Shared.Reporting.ValidationAttributes
{
    public class MonthlyDayResolutionMustNotBeNoneValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var dayResolution = (MonthlyDayResolution)value;
            // The attribute must sit on a Subscription member, because both casts throw
            // InvalidCastException on any other type.
            var subscriptionData = (Subscription) validationContext.ObjectInstance;

            if (subscriptionData.RepeatDateType == RepeatDateType.Monthly && dayResolution == MonthlyDayResolution.None)
            {
                // The message is built from the localized Option string.
                return new ValidationResult(string.Format("The {0} must be different than the selected", GalraTec.Strings.Option));
            }

            return ValidationResult.Success;
        }
    }
}
