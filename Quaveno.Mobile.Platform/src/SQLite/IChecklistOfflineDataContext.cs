/*
 * Declares an offline store for checklist data with generic get, save, delete and existence checks
 * per entity type. Some of these are optionally scoped by a foreign id or a new-item flag. It also
 * covers whole-store existence, reset and running work in a transaction.
 */
using System;
using Ralronix.Domain.Interface;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.SQLite
{
    public interface IChecklistOfflineDataContext
    {
        Task<T> GetAsync<T>(int itemId) where T : class, new();
        Task DeleteAllAsync<T>(ICollection<T> items) where T : IItem, new();
        Task DeleteAllItemsAsync<T>() where T : class, new();
        /// <summary>
        /// The only synchronous member; it is restricted to modifiable entities, which carry an Id
        /// and an IsModified flag.
        /// </summary>
        T FirstOrDefault<T>(Expression<Func<T, bool>> predExpr) where T : class, IModifiableEntity, new();
        Task<IList<T>> GetAllAsync<T>(int? foreignId = null, bool onlyNewItems = false) where T : class, new();
        Task SaveAllAsync<T>(ICollection<T> items, int? foreignId = null, bool isNewItem = false) where T : class, new();
        Task SaveAsync<T>(T item, int? foreignId = null, bool isNewItem = false) where T : class, new();
        Task<bool> ItemExistAsync<T>(int id) where T : class, new();
        Task<bool> DataExistAsync();
        Task ResetAsync();
        /// <summary>
        /// Takes a synchronous Action, so the work inside the transaction cannot itself be awaited.
        /// </summary>
        Task RunInTransactionAsync(Action transaction);
    }
}
