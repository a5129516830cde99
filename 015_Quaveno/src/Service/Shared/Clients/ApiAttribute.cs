using System;
using Refit;

namespace Quaveno.Service.Shared.Clients {
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ApiAttribute : HeadersAttribute {
        public const string RoutePrefixIndetifier = "X-API-Route-Prefix";

        /// <summary>
        /// RefitUriEnrichingHandler reads and removes this header. A null prefix gives an empty
        /// value, which it ignores.
        /// </summary>
        public ApiAttribute(string prefix="api") : base($"{RoutePrefixIndetifier}: {prefix?.Trim()}") {
        }
    }
}
