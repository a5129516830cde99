/*
 * Has the same constructor set as DevDomainException, but the parameterless constructor uses the
 * generic server-response alert. The inner-exception-only constructor still uses the generic error
 * alert.
 */
using System;
using GalraTec;

namespace Quaveno.Service.Shared
{
	public class GenericServerResponseDomainException : DomainException
	{
		public GenericServerResponseDomainException() : base(Strings.GenericServerResponseErrorAlert)
		{
		}

		public GenericServerResponseDomainException(Exception innerException) : base(Strings.GenericErrorAlert, innerException)
		{
		}

		public GenericServerResponseDomainException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public GenericServerResponseDomainException(string message, params object[] args) : base(string.Format(message, args))
		{
		}

		public GenericServerResponseDomainException(Exception innerException, string message, params object[] args) : base(string.Format(message, args), innerException)
		{
		}
	}

}
