/*
 * Carries validation errors as a dictionary that maps a key to a list of messages, and builds its
 * message text from those lists. The static helpers do one of three things: throw, return an
 * instance, or do nothing or return null when the dictionary is empty. Both constructors copy an
 * existing "ID" entry from the inner exception's Data. As a result, the wrapping exception reports
 * the same identifier as the exception it wraps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using GalraTec;

namespace Ralronix.Domain.Common
{
    [DataContract]
    public class DataErrorInfoException : DomainException
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IDictionary<string, ICollection<string>> Errors { get; private set; }

        /// <summary>
        /// Used by Throws and GetException. Errors stays null unless an object initializer sets it,
        /// as Throws(string) shows.
        /// </summary>
        private DataErrorInfoException(string message, Exception innerException) : base(message, innerException)
        {
            SetExceptionID(innerException);
        }

        public DataErrorInfoException(IDictionary<string, ICollection<string>> errors, Exception innerException = null) : base(GetMessage(errors), innerException)
        {
            SetExceptionID(innerException);
            Errors = errors;
        }

        public static void Throws(string error, Exception innerException = null)
        {
            throw new DataErrorInfoException(error, innerException);
        }

        public static void Throws(IDictionary<string, ICollection<string>> errors, Exception innerException = null)
        {
            // An empty dictionary returns without throwing, so callers can pass the collected
            // errors unconditionally.
            if (errors.Count > 0)
            {
                throw new DataErrorInfoException(GetMessage(errors), innerException)
                {
                    Errors = errors
                };
            }
        }

        public static DataErrorInfoException GetException(IDictionary<string, ICollection<string>> errors, Exception innerException = null)
        {
            // Returns null instead of an empty exception, so callers test the result for null
            // rather than checking Errors.
            if (errors.Any() == false)
                return null;

            return new DataErrorInfoException(GetMessage(errors), innerException)
            {
                Errors = errors
            };
        }

        public static string GetMessage(IDictionary<string, ICollection<string>> errors)
        {
            if (errors.Count == 0)
                return string.Empty;

            // Keys are left out of the text and each entry becomes one bullet line. For example,
            // {"Name": ["Required", "Too long"]} yields a newline followed by "• Required, Too
            // long", passed as the first format argument.
            return string.Format(Strings.ErrorMessage_Detail_Fmt, Environment.NewLine + string.Join(Environment.NewLine, errors.Select(o => $"• {string.Join(", ", o.Value)}")));
        }

        // This was done to enable the injection of the Id in an already thrown Exception from a lower tier service. Known use: Model validation inside Domain services.
        private void SetExceptionID(Exception innerException)
        {
            // Copies only an ID that is already stored. It does not read DomainException.ID, which
            // would create a new one.
            if (innerException != null && innerException.Data["ID"] != null)
                Data["ID"] = innerException.Data["ID"];
        }
    }
}
