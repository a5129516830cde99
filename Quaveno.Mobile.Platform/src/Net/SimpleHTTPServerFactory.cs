/*
 * Holds an IHTTPServerFactory resolved lazily from DependencyService, looked up once on the first
 * access to Instance and reused afterwards.
 */
using System;

using Xamarin.Forms;

namespace Quaveno.Mobile.Platform.Net
{
    public class SimpleHTTPServerFactory
    {
        public static IHTTPServerFactory Instance => _instance.Value;

        private static Lazy<IHTTPServerFactory> _instance
            = new Lazy<IHTTPServerFactory>(() => DependencyService.Get<IHTTPServerFactory>());
    }
}
