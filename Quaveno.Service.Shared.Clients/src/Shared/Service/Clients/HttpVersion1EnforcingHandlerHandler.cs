using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Service.Clients {
    /// <inheritdoc />
    /// <summary>
    ///     An <see cref="T:System.Net.Http.HttpMessageHandler" /> that enforces the HTTP version 1.1
    /// </summary>
    public class HttpVersion1EnforcingHandlerHandler : DelegatingHandler {
        /// <summary>
        /// One shared instance, set on every request.
        /// </summary>
        public static readonly Version Version11 = new Version("1.1");

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.HttpVersion1EnforcingHandlerHandler" /> class.
        /// </summary>
        public HttpVersion1EnforcingHandlerHandler()
        {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.HttpVersion1EnforcingHandlerHandler" /> class with an
        ///     inner handler.
        /// </summary>
        /// <param name="innerHandler">The inner handler which is responsible for processing the HTTP response messages.</param>
        public HttpVersion1EnforcingHandlerHandler(HttpMessageHandler innerHandler) : base(innerHandler) {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The HTTP request message to send.</param>
        /// <param name="cancellationToken">A cancellation token to cancel operation.</param>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            // Overwrites any version set by outer handlers, so every request leaves as HTTP/1.1.
            request.Version = Version11;
            return base.SendAsync(request, cancellationToken);
        }
    }
}
