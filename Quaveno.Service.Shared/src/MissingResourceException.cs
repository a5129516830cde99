/*
 * Reports a missing resource with status 404. The finished message goes through "{0}", so braces
 * in the resource name are not formatted again.
 */
using System.Net;
using GalraTec;

namespace Quaveno.Service.Shared
{
	public class MissingResourceException : UserException
	{
		public override HttpStatusCode HttpStatusCode { get; set; } = HttpStatusCode.NotFound;

		public MissingResourceException(string resource) : base("{0}", string.Format(Strings.ItemWasNotFoundFormat, resource))
		{
		}
	}
}
