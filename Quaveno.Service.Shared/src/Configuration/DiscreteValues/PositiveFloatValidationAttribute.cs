/*
 * Validation attribute that accepts a float of zero or more; for any other float it returns an
 * error message naming the float value field.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;


namespace Quaveno.Service.Shared.Configuration.DiscreteValues
{
    public class PositiveFloatValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The unboxing cast expects exactly a float; null or any other boxed type throws here.
            float floatValue = (float)value;

            // NaN fails this comparison and is rejected, as is -1.5, while 0 and -0.0 pass.
            if (floatValue >= 0)
            {
                return ValidationResult.Success;
            }

            return new ValidationResult($"{Strings.FloatValue} needs to be equal or bigger than zero");
        }
    }
}
