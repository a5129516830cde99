/*
 * Requires a value strictly above zero, so 0 itself is rejected.
 */
namespace Quaveno.Service.Shared.Common
{
	public class GreaterThanZeroAttribute : GreaterThanNumberAttribute
	{
		public GreaterThanZeroAttribute()
			: base(0, null) { }
	}
}
