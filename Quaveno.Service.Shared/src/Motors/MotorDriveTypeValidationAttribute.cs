/*
 * Validates a motor tag's drive type conditionally. A value that passes the base non-default check
 * is accepted at once; otherwise only a drive MotorTagDTO can fail.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Extensions;
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Motors
{
    public class MotorDriveTypeValidationAttribute : NonDefaultRequiredAttribute
    {
        #region Constructor

        public MotorDriveTypeValidationAttribute()
        {
            AllowEmptyStrings = false;
        }

        #endregion
        #region Overrides

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (base.IsValid(value, validationContext) == ValidationResult.Success)
                return ValidationResult.Success;

            // The error depends on the instance's DriveTypeID rather than on value, and on
            // IsTransient() holding for it; any other object type passes.
            if (validationContext.ObjectInstance is MotorTagDTO MotorTagDTO && MotorTagDTO.IsDrive && MotorTagDTO.DriveTypeID.IsTransient())
                return new ValidationResult(string.Format(Strings.XFieldIsRequired, validationContext.DisplayName));

            return ValidationResult.Success;
        }

        #endregion

    }
}
