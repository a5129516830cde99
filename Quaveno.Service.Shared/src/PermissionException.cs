/*
 * Access-denied user exception. A custom message goes through "{0}", so its braces are not
 * formatted.
 */
using GalraTec;

namespace Quaveno.Service.Shared
{
	public class PermissionException : UserException
	{
		public PermissionException() : base(Strings.AccessDenied)
		{
		}

		public PermissionException(string message) : base("{0}", message)
		{
		}
	}
}
