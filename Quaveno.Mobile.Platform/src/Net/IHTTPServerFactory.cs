/*
 * Declares a factory for HTTP servers backed by a file-system root or by embedded assembly
 * resources.
 */
namespace Quaveno.Mobile.Platform.Net
{
    public interface IHTTPServerFactory
    {
        IHTTPServer CreateFileSystemServer(int port = 0, string rootPath = null);
        IHTTPServer CreateEmbeddedResourceServer(int port = 0, string resourcePrefix = null, System.Reflection.Assembly assembly = null);
    }
}
