using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Service.Clients {
    /// <inheritdoc />
    /// <summary>
    ///     An <see cref="T:System.Net.Http.HttpMessageHandler" /> that verifies that the app is conected to the network before
    ///     attempting to issue the request, and throws a <see cref="T:Ralronix.Domain.Common.NetworkException"/> otherwise
    /// </summary>
    public class ConnectivityVerifyingHandler : DelegatingHandler {
        private readonly Func<bool> _isNetworkAvailable;

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.ConnectivityVerifyingHandler" /> class.
        /// </summary>
        /// <param name="isNetworkAvailable">A function that must return a boolean indicating connectivity status</param>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public ConnectivityVerifyingHandler(Func<bool> isNetworkAvailable) {
            // A null checker counts as always online, so no request is ever refused by this
            // handler.
            _isNetworkAvailable = isNetworkAvailable ?? (() => true);
        }

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.ConnectivityVerifyingHandler" /> class with an inner handler.
        /// </summary>
        /// <param name="isNetworkAvailable">A function that must return a boolean indicating connectivity status</param>
        /// <param name="innerHandler">The inner handler which is responsible for processing the HTTP response messages.</param>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public ConnectivityVerifyingHandler(Func<bool> isNetworkAvailable, HttpMessageHandler innerHandler) : base(innerHandler) {
            _isNetworkAvailable = isNetworkAvailable ?? (() => true);
        }

        /// <inheritdoc />
        /// <summary>
        ///     Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The HTTP request message to send.</param>
        /// <param name="cancellationToken">A cancellation token to cancel operation.</param>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            // Checked on every request before any I/O. Throwing here skips every inner handler,
            // including the token and prefix handlers.
            if (!_isNetworkAvailable()) {
                throw new NetworkException();
            }
            return base.SendAsync(request, cancellationToken);
        }

    }
}
