/*
 * Provides a base entity with an identifier of any value type plus timestamp and editor fields.
 * Each setter stores a new value and calls the inherited OnPropertyChanged only when that value
 * actually differs from the stored one. The non-generic Entity fixes the identifier type to int.
 */
using Ralronix.Domain.Common;
using System;
using System.Diagnostics;

namespace Quaveno.Service.Shared.Common.Attachments
{
    /// <summary>
    /// The struct constraint keeps the identifier a value type, so an unset ID holds the type's
    /// default, such as 0 for int, rather than null.
    /// </summary>
    public class Entity<T> : DataValidatingModel, IEntity<T> where T : struct
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private T id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? timestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        public T ID
        {
            get => id;
            set
            {
                // Equals boxes both values and compares them, so assigning the identifier it
                // already has raises no change notification.
                if (Equals(id, value)) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        public DateTime? Timestamp
        {
            get => timestamp;
            set
            {
                if (Nullable.Equals(Timestamp, value)) return;
                timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        public int EditedBy
        {
            get => editedBy;
            set 
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));

            }
        }

        public string EditedByName
        {
            get => editedByName;
            set 
            { 
                // Ordinal comparison treats a case-only difference, such as "ab" to "AB", as a
                // change and notifies.
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                    OnPropertyChanged(nameof(EditedByName));
            }
        }

        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }

    public class Entity: Entity<int>
    {

    }
}
