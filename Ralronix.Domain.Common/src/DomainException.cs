/*
 * The base domain exception. It carries an HTTP status code, 500 unless changed, and an ID stored
 * in Data["ID"] so the identifier travels with the exception's Data.
 */
using GalraTec;
using System;
using System.Net;

namespace Ralronix.Domain.Common
{
    public class DomainException : Exception
    {
        public virtual int HttpStatusCode { get; set; } = (int)System.Net.HttpStatusCode.InternalServerError;
        public DomainException() : base(Strings.GenericErrorAlert)
        {
        }

        public DomainException(Exception innerException) : base(Strings.GenericErrorAlert, innerException)
        {
        }

        public DomainException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// For a single string this overload wins over the params form, so the message is used
        /// without formatting.
        /// </summary>
        public DomainException(string message) : base(message)
        {
        }

        public DomainException(string message, params object[] args) : base(string.Format(message, args))
        {
        }

        public DomainException(Exception innerException, string message, params object[] args) : base(string.Format(message, args), innerException)
        {
        }

        /// <summary>
        /// The first read creates and stores a sequential Guid. Later reads, and
        /// DataErrorInfoException copying the entry, then see the same value.
        /// </summary>
        public Guid ID { get => (Guid)(Data["ID"] ?? (Data["ID"] = IdentityGenerator.NewSequentialGuid())); set => Data["ID"] = value; }
    }
}
