/*
 * Entry point to the internal and external file systems, plus lookup of a directory or file by
 * path with optional cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.IO
{
    public interface IFileSystemProvider
    {
        IInternalFileSystem Internal { get; }
        IExternalFileSystem External { get; }
        Task<IDirectory> GetDirectoryAsync(string path, CancellationToken cancellationToken = default(CancellationToken));
        Task<IFile> GetFileAsync(string path, CancellationToken cancellationToken = default(CancellationToken));
    }
}
