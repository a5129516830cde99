/*
 * Reports serialization failures as a map from key to error messages and folds them into one
 * bulleted message. Callers either construct it directly or use the static Throws helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Shared.Serializers.Exceptions
{
    public class RalronixSerializationException : Exception
    {
        public IDictionary<string, ICollection<string>> Errors { get; private set; }

        /// <summary>
        /// Used only by Throws(string), so an exception built this way has Errors left null.
        /// </summary>
        private RalronixSerializationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public RalronixSerializationException(IDictionary<string, ICollection<string>> errors, Exception innerException = null) 
            : base(GetMessage(errors), innerException) 
        {
            Errors = errors;
        }

        public static void Throws(string error, Exception innerException = null) =>
            throw new RalronixSerializationException(error, innerException);

        /// <summary>
        /// An empty map returns without throwing, so callers can collect errors and call this
        /// unconditionally.
        /// </summary>
        public static void Throws(IDictionary<string, ICollection<string>> errors, Exception innerException = null)
        {
            if (errors.Count > 0)
            {
                throw new RalronixSerializationException(GetMessage(errors), innerException)
                {
                    Errors = errors,
                };
            }
        }

        public static string GetMessage(IDictionary<string, ICollection<string>> errors)
        {
            if (errors.Count == 0)
                return string.Empty;

            // Keys are dropped and each key gives one bullet line. For example, {"Name":
            // ["required", "too long"], "Age": ["bad"]} becomes "• required, too long" and "• bad"
            // on separate lines.
            return string.Join(Environment.NewLine, errors.Select(o => $"• {string.Join(", ", o.Value)}"));
        }
    }
}
