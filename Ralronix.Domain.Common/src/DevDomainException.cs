/*
 * A DomainException subtype with the same constructors except the message-only one. A single
 * message string therefore binds to the params overload and still passes through string.Format, so
 * literal braces must be doubled.
 */
using GalraTec;
using System;

namespace Ralronix.Domain.Common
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

        public DevDomainException(string message, params object[] args) : base(string.Format(message, args))
        {
        }

        public DevDomainException(Exception innerException, string message, params object[] args) : base(string.Format(message, args), innerException)
        {
        }
    }
}
