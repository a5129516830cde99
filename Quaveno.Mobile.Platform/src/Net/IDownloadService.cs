using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.Net
{
    public interface IDownloadService
    {
        /// <summary>
        /// description defaults to an empty string here, but to null in INetworkService.
        /// </summary>
        Task Download(string uri, string filename, string description = "", params Header[] headers);
    }
}
