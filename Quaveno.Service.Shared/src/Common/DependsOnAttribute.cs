/*
 * Required-field check that fails only when a named flag is true and the validated value is null.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
	public class DependsOnAttribute : ComparisonValidationAttribute
	{
		/// <summary>
		/// CallerMemberName fills thisProperty with the name of the member the attribute is placed
		/// on.
		/// </summary>
		public DependsOnAttribute(string otherProperty, [System.Runtime.CompilerServices.CallerMemberName] string thisProperty = null) : base(thisProperty, otherProperty, () => Strings.NullNotificationType)
		{
		}

		/// <summary>
		/// Every pair compares as valid; the actual rule lives in IsValid.
		/// </summary>
		protected override bool CompareValues(System.IComparable @this, System.IComparable other) => true;

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			var thisValue = GetValue(validationContext);
			// GetValue's result is cast to bool.
			return (bool) thisValue && IsNull(value)
				? new ValidationResult(string.Format(Strings.XFieldIsRequired, validationContext.DisplayName))
				: ValidationResult.Success;
		}
	}
}
