/*
 * Requires a value above 1; the null accessor makes failures use ErrorMessageString.
 */
namespace Quaveno.Service.Shared.Common
{
	public class GreaterThanOneAttribute : GreaterThanNumberAttribute
	{
		public GreaterThanOneAttribute()
			: base(1, null) { }
	}
}
