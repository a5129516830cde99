/*
 * Tests whether entities and raw IDs count as transient, and resets integer entity IDs to zero.
 */
namespace Quaveno.Service.Shared.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Quaveno.Service.Shared.Common;

    public static class IEntityExtensions
    {
        public static bool IsTransient(this IEntity<Guid> entity)
        {
            return IsTransient<Guid>(entity);
        }

        public static bool IsTransient(this IEntity<int> entity)
        {
            return IsTransient<int>(entity);
        }

        public static bool IsTransient<TId>(this IEntity<TId> entity) where TId : IComparable
        {
            // A null entity counts as transient, and for int IDs both 0 and negative values do.
            return entity == null || entity.ID.CompareTo(default(TId)) <= 0;
        }

        public static bool IsTransient(this int id) => id <= 0;

        public static bool IsTransient(this Guid id) => id == Guid.Empty;

        /// <summary>
        /// A null ID reads as 0 and so counts as transient.
        /// </summary>
        public static bool IsTransient(this int? id) => id.GetValueOrDefault() <= 0;

        public static bool IsTransient(this Guid? id) => id.GetValueOrDefault() == Guid.Empty;

        public static T NullifyID<T>(this T entity) where T : class, IEntity<int>
        {
            // Mutates the given instance and returns that same instance, so calls can be chained.
            entity.ID = default(int);
            return entity;
        }

        public static IEnumerable<T> NullifyIDs<T>(this IEnumerable<T> entities) where T : class, IEntity<int>
        {
            // ToList runs the mutation at once instead of on later enumeration.
            return entities.Select(o => o.NullifyID()).ToList();
        }
    }
}
