/*
 * Immutable snapshot of a stored key: creation and last-update times, which may be null, plus the
 * size in bytes.
 */
using System;

namespace Quaveno.Service.Shared.Storage
{
    public class KeyInfo
    {
        public KeyInfo(DateTimeOffset? created, DateTimeOffset? update, long size)
        {
            Created = created;
            Update = update;
            Size = size;
        }
        public DateTimeOffset? Created { get; }
        public DateTimeOffset? Update { get; }
        public long Size { get; }
    }
}
