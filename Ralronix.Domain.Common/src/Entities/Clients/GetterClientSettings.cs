/*
 * Settings whose values are computed on every property read by calling the supplied delegates, so
 * they can change between reads, unlike ClientSettings which fixes them at construction. Only the
 * invoker and base URI getters are required; a missing token getter yields an empty string, and a
 * missing culture getter yields the current culture as of each read.
 */
using Ralronix.Domain.Interface;
using System;
using System.Globalization;
using System.Net.Http;

namespace Ralronix.Domain.Common.Entities.Clients
{
    public class GetterClientSettings : IClientSettings
    {
        private readonly Func<HttpMessageInvoker> invokerGetter;
        private readonly Func<Uri> baseUriGetter;
        private readonly Func<string> tokenGetter;
        private readonly Func<CultureInfo> cultureGetter;

        public GetterClientSettings(Func<HttpMessageInvoker> invokerGetter,
                                    Func<Uri> baseUriGetter,
                                    Func<string> tokenGetter = null,
                                    Func<CultureInfo> cultureGetter = null)
        {
            this.invokerGetter = invokerGetter ?? throw new ArgumentNullException(nameof(invokerGetter));
            this.baseUriGetter = baseUriGetter ?? throw new ArgumentNullException(nameof(baseUriGetter));
            this.tokenGetter = tokenGetter ?? new Func<string>(() => string.Empty);
            this.cultureGetter = cultureGetter ?? new Func<CultureInfo>(() => CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// A getter that returns null fails here, at read time, with NullReferenceException rather
        /// than at construction.
        /// </summary>
        public HttpMessageInvoker Invoker { get => this.invokerGetter() ?? throw new NullReferenceException(nameof(this.Invoker)); }
        public Uri BaseUri { get => this.baseUriGetter() ?? throw new NullReferenceException(nameof(this.BaseUri));  }
        public string Token { get => this.tokenGetter(); }
        public CultureInfo Culture { get => this.cultureGetter(); }
    }
}
