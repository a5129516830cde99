/*
 * Contract for code that answers a single HttpListener request context.
 */
using System.Net;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.Net;

namespace Quaveno.Mobile.Platform.Net
{
    public interface IHttpHandler
    {
        Task Handle(HttpListenerContext context);
    }
}
