/*
 * Declares one awaitable operation that downloads a URI into a named file.
 */
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.Net
{
    public interface IDownloadService
    {
        /// <summary>
        /// Callers may omit description and pass any number of headers, including none.
        /// </summary>
        Task Download(string uri, string filename, string description = "", params Header[] headers);
    }
}
