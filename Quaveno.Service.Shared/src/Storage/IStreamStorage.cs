using System;
using System.IO;
using System.Threading;

namespace Quaveno.Service.Shared.Storage
{
    /// <summary>
    /// A normal storage with a stream support applied. This storage Gets and Sets based on a provided stream.
    /// </summary>
    public interface IStreamStorage<TKey, TValue> : IStorage<TKey, TValue>
    {
        /// <summary>
        /// By default the caller keeps ownership of the stream, which stays open; pass true to have
        /// it closed after use.
        /// </summary>
        IObservable<None> Set(TKey key, Stream content, bool closeAfterUse = false, CancellationToken cancellationToken = default);
    }
}
