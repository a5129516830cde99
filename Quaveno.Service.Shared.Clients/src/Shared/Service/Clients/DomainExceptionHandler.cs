using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Refit;

namespace Quaveno.Shared.Service.Clients {
    /// <inheritdoc />
    /// <summary>
    ///     An <see cref="T:System.Net.Http.HttpMessageHandler" /> that converts unsuccessful responses into a
    ///     <see cref="T:Ralronix.Domain.Common.DomainException"/> and wraps all other Exceptions into a <see cref="T:Ralronix.Domain.Common.NetworkException"/>
    /// </summary>
    public class DomainExceptionHandler : DelegatingHandler {
        private readonly Action<Exception> _exceptionHandler;

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.DomainExceptionHandler" /> class.
        /// </summary>
        /// <param name="exceptionHandler">A function that is merely invoked on every exception.</param>
        public DomainExceptionHandler(Action<Exception> exceptionHandler = null) {
            _exceptionHandler = exceptionHandler;
        }

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.DomainExceptionHandler" /> class with an inner handler.
        /// </summary>
        /// <param name="exceptionHandler">A function that is merely invoked on every exception.</param>
        /// <param name="innerHandler">The inner handler which is responsible for processing the HTTP response messages.</param>
        public DomainExceptionHandler(Action<Exception> exceptionHandler, HttpMessageHandler innerHandler) : base(innerHandler) {
            _exceptionHandler = exceptionHandler;
        }

        /// <inheritdoc />
        /// <summary>
        ///     Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The HTTP request message to send.</param>
        /// <param name="cancellationToken">A cancellation token to cancel operation.</param>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            HttpResponseMessage response;
            try {
                // A null reply from the inner handler becomes a 503 response, which
                // ProcessResponseAsync then treats as a failure.
                response = await base.SendAsync(request, cancellationToken).IgnoreContext() ?? new HttpResponseMessage(HttpStatusCode.ServiceUnavailable) {
                               // URL responded with null, so something is fishy. Wrap in an appropriate response.
                               ReasonPhrase = "Server Unreachable"
                           };
                // Runs inside the try, so the domain exceptions it throws also reach the callback
                // and are then rethrown unchanged.
                await ProcessResponseAsync(response);
            } catch (Exception ex) {
                if (_exceptionHandler != null) {
                    // The callback sees every exception, domain or not, before it is rethrown or
                    // wrapped.
                    this.ExecuteSafely(() => _exceptionHandler?.Invoke(ex));
                }
                if (ex is DomainException) {
                    throw;
                }
                // Anything that is not a domain exception, such as socket errors or timeouts,
                // leaves as NetworkException.
                throw new NetworkException(ex);
            }
            if (!response.IsSuccessStatusCode) {
                throw new NetworkException(await ApiException.Create(request, request.Method, response, RestServicesWrapper.DefaultRefitSettings));
            } else {
                return response;
            }
        }

        /// <summary>
        /// Every non-success reply ends in a throw. A 404 becomes MissingResourceException. A JSON
        /// object matching HttpError becomes DataErrorInfoException when Errors is set, otherwise a
        /// generic error with its message. Anything else becomes a bare generic error.
        /// </summary>
        protected async Task ProcessResponseAsync(HttpResponseMessage response) {
            if (response.IsSuccessStatusCode) {
                return;
            }
            if (response.StatusCode.Equals(HttpStatusCode.NotFound)) {
                throw new MissingResourceException("Not Found");
            }
            JToken content;
            try {
                // An empty or non-JSON body fails to parse and becomes a generic domain error
                // carrying the parse exception.
                content = JToken.Parse(await response.Content.ReadAsStringAsync());
            }
            catch (Exception ex) {
                throw new GenericServerResponseDomainException(ex);
            }
            // A JSON array or plain value falls through to the generic error at the end.
            if (content is JObject responseData) {
                HttpError errorData;
                try {
                    errorData = responseData.ToObject<HttpError>();
                }
                catch (Exception ex) {
                    throw new GenericServerResponseDomainException(ex);
                }
                if (errorData != null) {
                    DomainException exception;
                    if (errorData.Errors != null) {
                        exception = new DataErrorInfoException(errorData.Errors);
                    } else {
                        exception = new GenericServerResponseDomainException("{0}", errorData.Message);
                    }
                    // The server's error ID is kept whichever exception type was chosen.
                    exception.ID = errorData.ID;
                    throw exception;
                }
            }
            throw new GenericServerResponseDomainException();
        }
    }
}
