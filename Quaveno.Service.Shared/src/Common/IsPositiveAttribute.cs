namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Accepts numbers greater than or equal to -1; null passes.
	/// </summary>
	public class IsPositiveAttribute : GreaterThanOrEqualsToNumberAttribute
	{
		public IsPositiveAttribute()
			: base(-1, null) { }
	}
}
