/*
 * Exception for problems the user can act on. It reports status 409 instead of the base 500, and
 * subclasses may override it again.
 */
using System;
using System.Net;

namespace Quaveno.Service.Shared
{
	public class UserException : DomainException
	{
		public override HttpStatusCode HttpStatusCode { get; set; } = HttpStatusCode.Conflict;

		public UserException(string message, params object[] args) : base(message, args) { }

		public UserException(Exception innerException) : base(innerException)
		{
		}

		public UserException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
