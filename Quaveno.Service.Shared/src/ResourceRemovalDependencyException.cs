/*
 * Conflict exception with status 409 that defaults to the delete-dependency error text. A custom
 * message passes through "{0}", so its braces stay literal.
 */
using System.Net;
using GalraTec;

namespace Quaveno.Service.Shared
{
	public class ResourceRemovalDependencyException : SecurityException
	{
	    public override HttpStatusCode HttpStatusCode { get; set; } = HttpStatusCode.Conflict;

		public ResourceRemovalDependencyException() : base(Strings.DeleteDependencyErrorMessage)
		{
		}

		public ResourceRemovalDependencyException(string errorMessage) : base("{0}", errorMessage)
		{
		}
	}
}
