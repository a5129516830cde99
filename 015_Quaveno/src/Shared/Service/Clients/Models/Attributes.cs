using Refit;

namespace Quaveno.Shared.Service.Clients.Models {
    public class AuthenticatedAttribute : HeadersAttribute {
        /// <summary>
        /// The token itself is set per request by AuthenticatedHttpClientHandler, not by this
        /// header.
        /// </summary>
        public AuthenticatedAttribute() : base("Authorization : Bearer") {
        }
    }

    public class UnAuthenticatedAttribute : HeadersAttribute {
        public UnAuthenticatedAttribute() : base("Authorization") {
        }
    }
}
