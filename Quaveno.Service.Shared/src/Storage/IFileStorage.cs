using System;
using System.IO;
using System.Threading;

namespace Quaveno.Service.Shared.Storage
{
    /// <summary>
    /// Concrete Storage based on a file provider. The method Get returns a FileInfo instance.
    /// </summary>
    public interface IFileStorage<TKey> : IStreamStorage<TKey, FileInfo>
    {
        /// <summary>
        /// This overload returns the resulting FileInfo and closes the stream after use by default,
        /// unlike the inherited stream Set whose default leaves it open.
        /// </summary>
        IObservable<FileInfo> Set(TKey key, Stream content, bool closeAfterUse = true, CancellationToken cancellationToken = default);
    }
}
