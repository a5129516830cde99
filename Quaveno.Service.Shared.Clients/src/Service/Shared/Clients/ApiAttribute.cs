using System;
using Refit;

namespace Quaveno.Service.Shared.Clients {
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ApiAttribute : Attribute {
        public const string RoutePrefixIndetifier = "X-API-Route-Prefix";
        public string Prefix { get; }

        /// <summary>
        /// RefitUriEnrichingHandler reads this prefix from the interface of the request. A null
        /// prefix is ignored.
        /// </summary>
        public ApiAttribute(string prefix="api") {
            Prefix = prefix?.Trim();
        }
    }
}
