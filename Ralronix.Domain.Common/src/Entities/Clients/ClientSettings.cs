/*
 * Fixed client connection settings, validated once in the constructor: a non-null invoker and an
 * absolute base URI are required, a null token becomes an empty string, and a null culture becomes
 * the current culture captured at construction time.
 */
using Ralronix.Domain.Interface;
using System;
using System.Globalization;
using System.Net.Http;

namespace Ralronix.Domain.Common.Entities.Clients
{
    public class ClientSettings : IClientSettings
    {
        public ClientSettings(HttpMessageInvoker invoker, Uri baseUri, string token = null, CultureInfo culture = null)
        {
            Invoker = invoker ?? throw new ArgumentNullException(nameof(invoker));

            if (baseUri == null)
                throw new ArgumentNullException(nameof(baseUri));
            // A relative URI such as /api is rejected here with ArgumentException.
            if (!baseUri.IsAbsoluteUri)
                throw new ArgumentException($"{ baseUri } is not an absolute Uri", nameof(baseUri));

            BaseUri = baseUri;
            Token = token ?? string.Empty;
            Culture = culture ?? CultureInfo.CurrentCulture;
        }

        public virtual HttpMessageInvoker Invoker { get; protected set; }
        public virtual Uri BaseUri { get; protected set; }
        public virtual string Token { get; protected set; }
        public virtual CultureInfo Culture { get; protected set; }
    }
}
