using System;
using System.ComponentModel;

namespace Quaveno.Service.Shared.Storage
{
    /// <summary>
    /// Generic model for a generic Storage; Get puts the value in the provided stream; Set updates the key with the value obtained from the stream
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public interface IStorage<TKey, TValue>
        : INotifyPropertyChanged
    {
        /// <summary>
        /// Init is part of the contract, presumably before other calls; every other operation is
        /// asynchronous and returns an observable that delivers the result.
        /// </summary>
        void Init();
        /// <summary>
        /// Retrieves the value at given key or throws a <see cref="NullReferenceException"/> if not found.
        /// </summary>
        IObservable<TValue> Get(TKey key);
        /// <summary>
        /// Inserts or updates the value with the key provided.
        /// </summary>
        IObservable<None> Set(TKey key, TValue content);
        /// <summary>
        /// Deletes the entry at the given key or throws a <see cref="NullReferenceException"/> if not found.
        /// </summary>
        IObservable<bool> Remove(TKey key);
        /// <summary>
        /// Checks whether the provided key is current present in the storage.
        /// </summary>
        IObservable<bool> KeyExists(TKey key);
        /// <summary>
        /// Removes all entries in the storage.
        /// </summary>
        IObservable<None> Empty();
        /// <summary>
        /// Retrieves informations about the entry at the given key.
        /// </summary>
        IObservable<KeyInfo> GetKeyInfo(TKey key);
    }
}
