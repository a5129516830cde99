/*
 * Validation attribute that passes whatever the inherited non-default check accepts, and otherwise
 * fails only when the object being validated is a MotorTagDTO that is not a drive and whose
 * DriveTypeID is transient.
 */
using Quaveno.Service.Shared.Extensions;
using Quaveno.Service.Shared.Motors;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Quaveno.Service.Shared.Common
{
	public class MotorDriveTypeValidationAttribute : NonDefaultRequiredAttribute
	{
		public MotorDriveTypeValidationAttribute() => base.AllowEmptyStrings = false;

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			var baseResult = base.IsValid(value, validationContext);
			if (baseResult == ValidationResult.Success) return baseResult;

			// Any other object type yields null here, so the base failure is dropped and the value
			// passes.
			var motorTagDTO = validationContext.ObjectInstance as MotorTagDTO;
			if (motorTagDTO != null && !motorTagDTO.IsDrive && motorTagDTO.DriveTypeID.IsTransient())
				return new ValidationResult(string.Format(Strings.XFieldIsRequired, validationContext.DisplayName));

			return ValidationResult.Success;
		}
	}
}
