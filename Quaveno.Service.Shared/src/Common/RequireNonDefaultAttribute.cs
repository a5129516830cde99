/*
 * Exposes NonDefaultRequiredAttribute under another name and adds no behavior of its own.
 */
namespace Quaveno.Service.Shared.Common
{
	public class RequireNonDefaultAttribute : NonDefaultRequiredAttribute
    {
		public RequireNonDefaultAttribute() : base()
        {
		}
	}
}
