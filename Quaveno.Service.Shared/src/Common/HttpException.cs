using System;
using System.Net.Http;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// HttpException class.
    /// </summary>
    public class HttpException : Exception
    {
        /// <summary>
        /// Gets the error.
        /// </summary>
        public HttpError Error { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpException" /> class.
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="error">the error.</param>
        /// <param name="innerException">the innerException.</param>
        public HttpException(string message, HttpError error, Exception innerException = null)
            : base(message, innerException)
        {
            // The payload may be null; nothing here checks it.
            this.Error = error;
        }
    }
}
