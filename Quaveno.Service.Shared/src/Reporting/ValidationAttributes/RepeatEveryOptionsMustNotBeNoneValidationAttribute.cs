/*
 * Rejects a RepeatEveryOptions value of None, but only when the subscription's RepeatTimeType is
 * RepeatEvery. A TriggerHour schedule passes regardless of this value.
 */
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Reporting.Enums;

namespace Quaveno.Service.Shared.Reporting.ValidationAttributes
{
    public class RepeatEveryOptionsMustNotBeNoneValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var repeatEveryOptions = (RepeatEveryOptions)value;
            var subscriptionData = (Subscription) validationContext.ObjectInstance;

            // This requirement keeps ShouldRunOnTime's divisor from being based on None.
            if (subscriptionData.RepeatTimeType == RepeatTimeType.RepeatEvery &&
                repeatEveryOptions == RepeatEveryOptions.None)
            {
                return new ValidationResult(string.Format("The {0} must be different than the selected", GalraTec.Strings.Option));
            }

            return ValidationResult.Success;
        }
    }
}
