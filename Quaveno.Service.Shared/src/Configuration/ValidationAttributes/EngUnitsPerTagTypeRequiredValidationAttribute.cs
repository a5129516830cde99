/*
 * Required check that is waived for Boolean tags. When the object under validation is a
 * TagUpdateDTO whose DataTypeID is Boolean, the value always passes. Any other case falls back to
 * RequiredAttribute, which fails on null.
 */
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.ValidationAttributes
{
    public class EngUnitsPerTagTypeRequiredValidationAttribute : RequiredAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var item = validationContext.ObjectInstance as TagUpdateDTO;

            if (item != null && item.DataTypeID == TagDataType.Boolean) 
            {
                return ValidationResult.Success;
            }

            return base.IsValid(value, validationContext);
        }
    }

}
