/*
 * Exception that carries validation messages keyed by property, builds its text from every
 * message, and keeps the "ID" entry of an inner exception's Data. Throws and GetException create
 * it only for a non-empty dictionary, but the public constructor always does, so an empty
 * dictionary there gives an empty message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
    [DataContract]
    public class DataErrorInfoException : DomainException
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IDictionary<string, ICollection<string>> Errors { get; private set; }

        /// <summary>
        /// Used by Throws(string), so Errors stays null for exceptions made here.
        /// </summary>
        private DataErrorInfoException(string message, Exception innerException) : base(message, innerException)
        {
            SetExceptionID(innerException);
        }

        public DataErrorInfoException(IDictionary<string, ICollection<string>> errors, Exception innerException = null)
            : base(GetMessage(errors), innerException)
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
            var exception = GetException(errors, innerException);

            if (exception == null)
            {
                return;
            }

            throw exception;
        }

        public static DataErrorInfoException GetException(IDictionary<string, ICollection<string>> errors, Exception innerException = null)
        {
            if (!errors.Any())
            {
                return null;
            }

            return new DataErrorInfoException(GetMessage(errors), innerException)
            {
                Errors = errors
            };
        }

        /// <summary>
        /// The keys are left out of the text. For example, {"Max": ["too small", "required"],
        /// "Name": ["empty"]} gives a new line followed by "• too small, required" and "• empty" on
        /// separate lines, placed into the detail format string. A null dictionary makes Any throw
        /// ArgumentNullException.
        /// </summary>
        public static string GetMessage(IDictionary<string, ICollection<string>> errors)
        {
            if (!errors.Any())
            {
                return string.Empty;
            }

            return string.Format(Strings.ErrorMessage_Detail_Fmt, Environment.NewLine +
                                                                  string.Join(Environment.NewLine,
                                                                      errors.Select(o => string.Format("• {0}", string.Join(", ", o.Value))))
                                    );
        }

        private void SetExceptionID(Exception innerException)
        {
            // The identifier is carried over so it survives wrapping. An inner exception without
            // one leaves Data unchanged.
            if (innerException != null && innerException.Data["ID"] != null)
            {
                Data["ID"] = innerException.Data["ID"];
            }
        }
    }
}
