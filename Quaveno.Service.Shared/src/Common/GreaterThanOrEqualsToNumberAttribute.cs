/*
 * Numeric check that passes when the value equals or exceeds the configured number, e.g. 0 passes
 * against 0.
 */
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
	public abstract class GreaterThanOrEqualsToNumberAttribute : NumericComparisonAttribute
	{
		protected GreaterThanOrEqualsToNumberAttribute(decimal number, System.Func<string> errorMessageAccessor)
			: base(number, errorMessageAccessor) { }

		protected override bool Compare(decimal @this, decimal other) => @this >= other;
	}
}
