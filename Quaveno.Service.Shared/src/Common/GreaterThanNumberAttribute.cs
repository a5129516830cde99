/*
 * Numeric check that passes only when the value is strictly greater than the configured number,
 * e.g. 0 fails against 0.
 */
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
	public abstract class GreaterThanNumberAttribute : NumericComparisonAttribute
	{
		protected GreaterThanNumberAttribute(decimal number, System.Func<string> errorMessageAccessor)
			: base(number, errorMessageAccessor) { }

		protected override bool Compare(decimal @this, decimal other) => @this > other;
	}
}
