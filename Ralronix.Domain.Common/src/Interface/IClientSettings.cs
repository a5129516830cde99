using System;
using System.Globalization;
using System.Net.Http;

namespace Ralronix.Domain.Interface
{
    /// <summary>
    /// What an HTTP client needs to reach the server: the handler chain, the base address, the
    /// bearer token and the culture.
    /// </summary>
    public interface IClientSettings
    {
        HttpMessageInvoker Invoker { get; }

        Uri BaseUri { get; }

        string Token { get; }

        CultureInfo Culture { get; }
    }
}
