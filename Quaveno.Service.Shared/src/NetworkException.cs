/*
 * Security exception for network problems with status 503. Constructors without a message fall
 * back to the network verification request text.
 */
using System;
using System.Net;
using GalraTec;

namespace Quaveno.Service.Shared
{
	public class NetworkException : SecurityException
	{
		public NetworkException() : this(Strings.NetworkVerificationRequest) { }

	    public override HttpStatusCode HttpStatusCode { get; set; } = HttpStatusCode.ServiceUnavailable;

		public NetworkException(string message, params object[] args) : base(message, args) { }

        public NetworkException(Exception innerException) : base(Strings.NetworkVerificationRequest, innerException) { }
	}
}
