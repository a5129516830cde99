using GalraTec;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Subclasses pick the bound; equal values fail.
	/// </summary>
	public abstract class GreaterThanNumberAttribute : NumericComparisonAttribute
	{
		/// <summary>
		/// For example, 5 against 5 fails.
		/// </summary>
		protected override bool Compare(decimal @this, decimal other) => @this > other;
	}
}
