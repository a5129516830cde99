namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Accepts numbers greater than or equal to zero; null passes.
	/// </summary>
	public class IsPositiveAttribute : GreaterThanOrEqualsToNumberAttribute
	{
		public IsPositiveAttribute()
			: base(0, null) { }
	}
}
