/*
 * Base of the service's exception hierarchy: it carries a message, an overridable HTTP status that
 * defaults to 500, and an identifier created on first use and kept in the exception's Data
 * dictionary.
 */
using System;
using System.Net;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared
{
	public class DomainException : Exception
	{
		public virtual HttpStatusCode HttpStatusCode { get; set; } = HttpStatusCode.InternalServerError;

		public DomainException() : base(Strings.GenericErrorAlert)
		{
		}
		public DomainException(Exception innerException) : base(Strings.GenericErrorAlert, innerException)
		{
		}
		public DomainException(string message, Exception innerException) : base(message, innerException)
		{
		}
		public DomainException(string message, params object[] args) : base(string.Format(message, args))
		{
		}
		public DomainException(Exception innerException, string message, params object[] args) : base(string.Format(message, args), innerException)
		{
		}

		public Guid ID
		{
			// The first read creates a sequential Guid and stores it under "ID", so later reads
			// return the same value until the setter replaces it.
			get { return (Guid)(Data["ID"] ?? (Data["ID"] = IdentityGenerator.NewSequentialGuid())); }
			set { Data["ID"] = value; }
		}
	}
}
