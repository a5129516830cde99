using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Clients;
using Refit;

namespace Quaveno.Shared.Service.Clients {
    /// <inheritdoc />
    /// <summary>
    ///     An <see cref="T:System.Net.Http.HttpMessageHandler" /> that allows relative requests at <see cref="T:Refit.RestService">Refit</see>
    /// </summary>
    public class RefitUriEnrichingHandler : DelegatingHandler {
        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.RefitUriEnrichingHandler" /> class.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public RefitUriEnrichingHandler() {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.RefitUriEnrichingHandler" /> class with an
        ///     inner handler.
        /// </summary>
        /// <param name="innerHandler">The inner handler which is responsible for processing the HTTP response messages.</param>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public RefitUriEnrichingHandler(HttpMessageHandler innerHandler) : base(innerHandler) {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The HTTP request message to send.</param>
        /// <param name="cancellationToken">A cancellation token to cancel operation.</param>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            request = AdjustRequest(request);
            return base.SendAsync(request, cancellationToken);
        }

        protected HttpRequestMessage AdjustRequest(HttpRequestMessage request) {
            // Refit puts the called interface in the request's properties; its [Api] names the prefix.
            if (request.Properties.TryGetValue(HttpRequestMessageOptions.InterfaceType, out var api)) {
                string prefix = (api as Type)?.GetCustomAttribute<ApiAttribute>()?.Prefix;
                if (!string.IsNullOrWhiteSpace(prefix)) {
                    var currentUri = request.RequestUri;
                    var absoluteUri = prefix + currentUri.PathAndQuery;
                    if (System.Uri.IsWellFormedUriString(absoluteUri, UriKind.Absolute)) {
                        request.RequestUri = new System.Uri(absoluteUri);
                    } else {
                        var root = new System.Uri(currentUri.Scheme + "://" + currentUri.Authority);
                        request.RequestUri = new System.Uri(root, absoluteUri);
                    }
                }
            }
            return request;
        }


    }
}
