/*
 * Base for validation attributes that compare a numeric property against a fixed decimal
 * threshold. IsValid converts the supported numeric types to decimal and passes them to the
 * subclass's Compare, and GetResult turns the outcome into success or a formatted error.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
	public abstract class NumericComparisonAttribute : ValidationAttribute
	{
		readonly Func<string> errorMessageAccessor;

		protected abstract bool Compare(decimal @this, decimal other);

		public decimal Number { get; }

		/// <summary>
		/// The accessor is called only when validation fails, so its text can be read at that
		/// moment. Without one, the attribute's own error message is used.
		/// </summary>
		public NumericComparisonAttribute(decimal number, Func<string> errorMessageAccessor)
		{
			Number = number;
			this.errorMessageAccessor = errorMessageAccessor;
		}

		/// <summary>
		/// The message gets the display name as {0} and Number as {1}, e.g. 'Count' and 0.
		/// </summary>
		ValidationResult GetResult(bool isValid, ValidationContext context) => isValid
			? ValidationResult.Success
			: new ValidationResult(string.Format(errorMessageAccessor?.Invoke() ?? ErrorMessageString, context.DisplayName, Number));

		/// <summary>
		/// Null passes, while unlisted types such as ulong or string fail with InvalidData. Casting
		/// a NaN, infinite or out-of-range double or float to decimal throws OverflowException.
		/// </summary>
		protected override ValidationResult IsValid(object value, ValidationContext validationContext) => value switch
		{
			int  v => GetResult(Compare(v, Number), validationContext),
			long v => GetResult(Compare(v, Number), validationContext),
			double v => GetResult(Compare((decimal) v, Number), validationContext),
			float v => GetResult(Compare((decimal) v, Number), validationContext),
			short v => GetResult(Compare(v, Number), validationContext),
			byte v => GetResult(Compare(v, Number), validationContext),
			decimal v => GetResult(Compare(v, Number), validationContext),
			uint v => GetResult(Compare(v, Number), validationContext),
			null => GetResult(true, validationContext),
			_ => new ValidationResult(Strings.InvalidData)
		};
	}
}
