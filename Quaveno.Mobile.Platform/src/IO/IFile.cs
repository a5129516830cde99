/*
 * Abstracts a file: its name, path, extension, MIME type, size, existence, parent directory and
 * timestamps. Async members open read or write streams and move, copy or delete the file. Move and
 * copy take a target path and return the resulting file, and every async member accepts an
 * optional cancellation token.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.IO
{
    public interface IFile
    {
        string Name { get; }
        string Path { get; }
        string Extension { get; }
        string MimeType { get; }
        ulong Size { get; }
        bool Exists { get; }

        Task<Stream> OpenReadAsync(CancellationToken ct = default(CancellationToken));
        Task<Stream> OpenWriteAsync(CancellationToken ct = default(CancellationToken));
        Task<IFile> MoveToAsync(string path, CancellationToken ct = default(CancellationToken));
        Task<IFile> CopyToAsync(string path, CancellationToken ct = default(CancellationToken));
        Task DeleteAsync(CancellationToken ct = default(CancellationToken));

        IDirectory Parent { get; }
        DateTime ModifiedDate { get; }
        DateTime CreationTime { get; }
    }
}
