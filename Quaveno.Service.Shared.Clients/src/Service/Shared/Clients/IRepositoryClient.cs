/*
 * Declares a Refit HTTP interface that asks the repository whether a component has an update and
 * downloads that update file.
 */
using Quaveno.Service.Shared.Configuration;
using Refit;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Clients
{
	[Api("repository")]
	public interface IRepositoryClient
	{
		[Get("/mobile/check")]
		Task<ComponentVersionInfo> CheckForUpdateAsync([Body]ComponentInfo info, CancellationToken token = default);

		/// <summary>
		/// The update arrives as a Stream over the response content, which the caller must read and
		/// dispose of.
		/// </summary>
		[Get("/mobile/download")]
		Task<Stream> GetFileUpdateAsync([Body] ComponentInfo info, CancellationToken token = default);
	}
}
