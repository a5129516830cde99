/*
 * Mirrors the DomainException constructors, falling back to the shared generic error alert text
 * and keeping the inherited 500 status.
 */
using System;
using GalraTec;

namespace Quaveno.Service.Shared
{
	
	public class DevDomainException : DomainException
	{
		public DevDomainException() : base(Strings.GenericErrorAlert)
		{
		}

		public DevDomainException(Exception innerException) : base(Strings.GenericErrorAlert, innerException)
		{
		}

		public DevDomainException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// The message is a composite format string, so braces without matching args make
		/// string.Format throw FormatException.
		/// </summary>
		public DevDomainException(string message, params object[] args) : base(string.Format(message, args))
		{
		}

		public DevDomainException(Exception innerException, string message, params object[] args) : base(string.Format(message, args), innerException)
		{
		}
	}
}
