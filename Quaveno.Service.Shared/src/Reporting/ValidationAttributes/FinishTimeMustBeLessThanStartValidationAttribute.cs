/*
 * Validates a Period by reading its Start and Finish from the validated object, not from the
 * attribute's value. Validation fails when Start is before Finish and passes when they are equal.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Reporting.ValidationAttributes
{
    public class FinishTimeMustBeLessThanStartValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The cast throws InvalidCastException if the attribute is placed on a member of any
            // type other than Period.
            var period = (Period) validationContext.ObjectInstance;
            if (period.Start < period.Finish)
            {
                return new ValidationResult(string.Format("The {0} period must be less than the {1} period.", GalraTec.Strings.Finish, GalraTec.Strings.Start));
            }
            return ValidationResult.Success;
        }
    }
}
