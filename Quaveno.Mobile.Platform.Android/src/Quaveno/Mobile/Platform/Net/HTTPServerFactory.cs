/*
 * Pairs a SimpleHTTPServer with either a disk handler rooted at rootPath or an embedded-resource
 * handler; port 0 picks a free loopback port, and null arguments fall back to the handlers' own
 * defaults.
 */
using System.Reflection;
using Quaveno.Mobile.Platform.IO;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.Net.HTTPServerFactory))]

namespace Quaveno.Mobile.Platform.Net
{
    public class HTTPServerFactory : IHTTPServerFactory
    {
        public IHTTPServer CreateFileSystemServer(int port = 0, string rootPath = null)
        {
            return new SimpleHTTPServer(port, new FileSystemHandler(rootPath));
        }

        public IHTTPServer CreateEmbeddedResourceServer(int port = 0, string resourcePrefix = null, Assembly assembly = null)
        {
            return new SimpleHTTPServer(port, new EmbebddedFileSystemHandler(assembly, resourcePrefix));
        }
    }
    
}
