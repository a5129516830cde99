/*
 * User exception that reports status 401 instead of UserException's 409. The parameterless
 * constructor asks the caller to authenticate.
 */
using System;
using System.Net;

namespace Quaveno.Service.Shared
{
	public class SecurityException : UserException
	{
		public override HttpStatusCode HttpStatusCode { get; set; } = HttpStatusCode.Unauthorized;

		public SecurityException() : base("Security exception, please ensure that you are authenticated.")
		{
		}
		public SecurityException(string message, params object[] args) : base(message, args) { }

		public SecurityException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
