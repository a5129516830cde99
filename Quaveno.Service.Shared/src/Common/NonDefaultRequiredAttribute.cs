/*
 * Fails a value that RequiredAttribute rejects, including empty or whitespace strings because
 * AllowEmptyStrings is false. It also fails a value that IsTypeDefaultValue reports as its type's
 * default. The error names the member's display name.
 */
using Quaveno.Service.Shared.Extensions;
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common
{
    public class NonDefaultRequiredAttribute : RequiredAttribute
    {
        public NonDefaultRequiredAttribute() => AllowEmptyStrings = false;

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            return base.IsValid(value, validationContext) != ValidationResult.Success
                || value.IsTypeDefaultValue()
                ? new(string.Format(Strings.XFieldIsRequired, validationContext.DisplayName))
                : ValidationResult.Success;
        }
    }
}
