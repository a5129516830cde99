using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared;

namespace Quaveno.Shared.Service.Clients {

    /// <inheritdoc />
    /// <summary>
    ///     An <see cref="T:System.Net.Http.HttpMessageHandler" /> that authenticates it's requests by adding the
    ///     Authorization header to each request using a supplied token.
    /// </summary>
    public class AuthenticatedHttpClientHandler: DelegatingHandler {
        private readonly Func<string> _getToken;
        /// <summary>
        /// 498 is not a standard HTTP status. Here it marks an invalid or expired token and becomes
        /// AuthenticationTokenException.
        /// </summary>
        public const HttpStatusCode TokenInvalidOrExpiredStatusCode = (HttpStatusCode) 498;

        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.AuthenticatedHttpClientHandler" /> class.
        /// </summary>
        /// <param name="getToken">A function that must return an Athentication token</param>
        public AuthenticatedHttpClientHandler(Func<string> getToken) {
            if (getToken == null)
                throw new ArgumentNullException(nameof(getToken));
            _getToken = getToken;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.AuthenticatedHttpClientHandler" /> class with an
        ///     inner handler.
        /// </summary>
        /// <param name="getToken">A function that must return an Athentication token</param>
        /// <param name="innerHandler">The inner handler which is responsible for processing the HTTP response messages.</param>
        public AuthenticatedHttpClientHandler(Func<string> getToken,HttpMessageHandler innerHandler) : base(innerHandler) {
            if (getToken == null)
                throw new ArgumentNullException(nameof(getToken));
            _getToken = getToken;
        }

        /// <inheritdoc />
        /// <summary>
        ///     Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The HTTP request message to send.</param>
        /// <param name="cancellationToken">A cancellation token to cancel operation.</param>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            request = AdjustRequest(request);
            return await SendWithReauthenticationHandlingAsync(request, cancellationToken).IgnoreContext();
        }

        protected HttpRequestMessage AdjustRequest(HttpRequestMessage request)
        {
            // The token is read on every request, so a new sign-in takes effect without rebuilding
            // the client. A blank token leaves the request's Authorization header as it was.
            string token = _getToken();
            if (!string.IsNullOrWhiteSpace(token)) {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer",token);
            }
            return request;
        }

        protected async Task<HttpResponseMessage> SendWithReauthenticationHandlingAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            var response = await DoSendInnerAsync(request, cancellationToken);
            // Runs after DoSendInnerAsync has already thrown on 401, so only a 498 reaches this
            // check.
            if (response.StatusCode == TokenInvalidOrExpiredStatusCode) {
                throw new AuthenticationTokenException();
            }
            return response;

        }

        protected async Task<HttpResponseMessage> DoSendInnerAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            HttpResponseMessage response;
            try {
                // A null reply from the inner handler becomes a 503 response rather than a null
                // passed up the chain.
                response = await base.SendAsync(request, cancellationToken).IgnoreContext() ?? new HttpResponseMessage(HttpStatusCode.ServiceUnavailable) {
                    // URL responded with null, so something is fishy. Wrap in an appropriate response.
                    ReasonPhrase = "Server Unreachable"
                };
            } catch (Ralronix.Domain.Common.DomainException) {
                // Domain exceptions from inner handlers pass through unchanged; any other failure
                // except cancellation is wrapped as NetworkException.
                throw;
            } catch (Exception ex) when (!(ex is OperationCanceledException)) {
                // Hmmn, something went wrong on lower levels of the stack - again wrap in a proper exception
                throw new Ralronix.Domain.Common.NetworkException(ex);
            }
            // A 401 throws here, so callers never see the unauthorized response itself.
            if (response.StatusCode == HttpStatusCode.Unauthorized) {
                throw new AuthenticationException();
            }
            return response;
        }

    }
}
