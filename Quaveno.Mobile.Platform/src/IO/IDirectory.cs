/*
 * Abstracts a directory: its name, path, existence, root and parent links and timestamps. It has
 * async operations to delete it, fetch a file or subdirectory by name, and list its child
 * directories and files. The ensurePathExists and createIfNotExists flags both default to false,
 * and every asynchronous member takes an optional cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.IO
{
    public interface IDirectory
    {
        string Name { get; }
        string Path { get; }
        bool Exists { get; }
        IDirectory Root { get; }
        IDirectory Parent { get; }
        DateTime CreationTime { get; }
        DateTime ModifiedDate { get; }

        Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken));
        Task<IFile> GetFileAsync(string name, bool ensurePathExists = false, CancellationToken cancellationToken = default(CancellationToken));
        Task<IDirectory> GetSubdirectoryAsync(string name, bool createIfNotExists = false, CancellationToken cancellationToken = default(CancellationToken));
        Task<IEnumerable<IDirectory>> GetDirectoriesAsync(CancellationToken cancellationToken = default(CancellationToken));
        Task<IEnumerable<IFile>> GetFilesAsync(CancellationToken cancellationToken = default(CancellationToken));
    }
}
