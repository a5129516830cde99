using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core;

namespace Quaveno.Shared.Service.Clients {
    /// <inheritdoc />
    /// <summary>
    ///     An <see cref="T:System.Net.Http.HttpMessageHandler" /> that forces a thread switch for the whole duration of the
    ///     HttpRequest
    /// </summary>
    public class BackgroundThreadSwitchHandler : DelegatingHandler {
        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.BackgroundThreadSwitchHandler" /> class.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public BackgroundThreadSwitchHandler()
        {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the <see cref="T:Quaveno.Shared.Service.Clients.BackgroundThreadSwitchHandler" /> class with an
        ///     inner handler.
        /// </summary>
        /// <param name="innerHandler">The inner handler which is responsible for processing the HTTP response messages.</param>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public BackgroundThreadSwitchHandler(HttpMessageHandler innerHandler) : base(innerHandler) {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The HTTP request message to send.</param>
        /// <param name="cancellationToken">A cancellation token to cancel operation.</param>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
            // The delay always completes asynchronously, so with the context ignored the send
            // continues off the calling thread. A token that is already cancelled throws here,
            // before anything is sent.
            await Task.Delay(1, cancellationToken).IgnoreContext();
            return await base.SendAsync(request, cancellationToken).IgnoreContext();
        }
    }
}
