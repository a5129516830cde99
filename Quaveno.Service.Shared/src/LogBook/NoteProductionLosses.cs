/*
 * Holds a production-loss record attached to a note as a change-notifying model built on
 * DataValidatingModel, reached through NoteEditDTO.ProductionLosses. Every property is backed by a
 * private field. Its setter returns early when the new value equals the stored one; otherwise it
 * stores the value and calls the inherited OnPropertyChanged with nameof of the property, so
 * renaming a property keeps the notification name in step. The IDs and display names for location,
 * installation, category and shift are separate fields that the setters never sync with each
 * other. Validation comes from the [Required], [NonDefaultRequired] and [GreaterThan] attributes
 * on the properties.
 */
namespace Quaveno.Service.Shared.Logbook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;

    using Ralronix.Domain.Common;

    using Quaveno.Service.Shared.Common;

    /// <summary>
    /// The note production losses.
    /// </summary>
    public class NoteProductionLosses : DataValidatingModel
    {
        /// <summary>
        /// The id.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
        /// The type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProductionLossesType type;

        /// <summary>
        /// The theoretical losses.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? theoreticalLosses;

        /// <summary>
        /// The locationID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int locationID;

        /// <summary>
        /// The locationName.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string locationName;

        /// <summary>
        /// The installation id.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? installationLocalID;

        /// <summary>
        /// The installation name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalName;

        /// <summary>
        /// The category id.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? categoryID;

        /// <summary>
        /// The category name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string categoryName;

        /// <summary>
        /// The shift id.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? shiftID;

        /// <summary>
        /// The shift name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string shiftName;

        /// <summary>
        /// The start timestamp.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime startTimestamp;

        /// <summary>
        /// The end timestamp.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? endTimestamp;

        /// <summary>
        /// The editedBy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        /// <summary>
        /// The editedByName.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        /// <summary>
        /// The editedTimestamp.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                // ID carries no validation attribute, so any int, including the default 0, is
                // accepted.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                // nameof(this.ID) yields "ID" at compile time, the same string NoteEditDTO writes
                // by hand, but it follows renames automatically.
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [Required]
        public ProductionLossesType Type
        {
            get
            {
                return this.type;
            }

            set
            {
                // The == guard compares Type values directly; assigning the current value again
                // returns before OnPropertyChanged, so listeners hear only real changes.
                if (this.type == value)
                {
                    return;
                }

                this.type = value;
                this.OnPropertyChanged(nameof(this.Type));
            }
        }

        /// <summary>
        /// Gets or sets the theoretical losses.
        /// </summary>
        [Required]
        public float? TheoreticalLosses
        {
            // [Required] on this nullable float fails only for null, so 0 is a valid amount of
            // losses.
            get
            {
                return this.theoreticalLosses;
            }

            set
            {
                // Nullable.Equals infers float here and uses float.Equals, so NaN to NaN is
                // treated as no change and null to 0 as a change.
                if (Nullable.Equals(this.theoreticalLosses, value))
                {
                    return;
                }

                this.theoreticalLosses = value;
                this.OnPropertyChanged(nameof(this.TheoreticalLosses));
            }
        }

        /// <summary>
        /// Gets or sets the locationID.
        /// </summary>
        [NonDefaultRequired]
        public int LocationID
        {
            get
            {
                // LocationID is a plain int, so an unset location reads as 0; [NonDefaultRequired]
                // is the only attribute applied to it.
                return this.locationID;
            }

            set
            {
                if (this.locationID == value)
                {
                    return;
                }

                this.locationID = value;
                this.OnPropertyChanged(nameof(this.LocationID));
            }
        }

        /// <summary>
        /// Gets or sets the locationName.
        /// </summary>
        public string LocationName
        {
            get
            {
                return this.locationName;
            }

            set
            {
                if (string.Equals(this.locationName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.locationName = value;
                this.OnPropertyChanged(nameof(this.LocationName));
            }
        }

        /// <summary>
        /// Gets or sets the installation id.
        /// </summary>
        [Required]
        public int? InstallationLocalID
        {
            get
            {
                // InstallationLocalID and InstallationLocalName are stored independently; setting
                // the ID leaves the name untouched, so callers must set both to keep them
                // matching.
                return this.installationLocalID;
            }

            set
            {
                // [Required] on int? rejects only null. Nullable.Equals likewise treats null and 0
                // as different, so 0 is a real value that notifies.
                if (Nullable.Equals(this.installationLocalID, value))
                {
                    return;
                }

                this.installationLocalID = value;
                this.OnPropertyChanged(nameof(this.InstallationLocalID));
            }
        }

        /// <summary>
        /// Gets or sets the installation name.
        /// </summary>
        public string InstallationLocalName
        {
            get
            {
                return this.installationLocalName;
            }

            set
            {
                // Ordinal comparison of names: a case-only change such as "Pump" to "pump"
                // notifies, and null differs from empty.
                if (string.Equals(this.installationLocalName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.installationLocalName = value;
                this.OnPropertyChanged(nameof(this.InstallationLocalName));
            }
        }

        /// <summary>
        /// Gets or sets the categoryID.
        /// </summary>
        [Required]
        public int? CategoryID
        {
            get
            {
                return this.categoryID;
            }

            set
            {
                // Same null rules as InstallationLocalID; CategoryName is never derived from
                // CategoryID in this class.
                if (Nullable.Equals(this.categoryID, value))
                {
                    return;
                }

                this.categoryID = value;
                this.OnPropertyChanged(nameof(this.CategoryID));
            }
        }

        /// <summary>
        /// Gets or sets the category name.
        /// </summary>
        public string CategoryName
        {
            get
            {
                return this.categoryName;
            }

            set
            {
                // CategoryName carries no attribute, so null or empty is accepted even when
                // CategoryID is set.
                if (string.Equals(this.categoryName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.categoryName = value;
                this.OnPropertyChanged(nameof(this.CategoryName));
            }
        }

        /// <summary>
        /// Gets or sets the shiftId.
        /// </summary>
        [Required]
        public int? ShiftID
        {
            get
            {
                return this.shiftID;
            }

            set
            {
                // ShiftID follows the same pattern: null fails [Required], any number including 0
                // passes, and ShiftName is set separately.
                if (Nullable.Equals(this.shiftID, value))
                {
                    return;
                }

                this.shiftID = value;
                this.OnPropertyChanged(nameof(this.ShiftID));
            }
        }

        /// <summary>
        /// Gets or sets the shiftName.
        /// </summary>
        public string ShiftName
        {
            get
            {
                return this.shiftName;
            }

            set
            {
                // ShiftName, like the other display names, has no validation attribute.
                if (string.Equals(this.shiftName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.shiftName = value;
                this.OnPropertyChanged(nameof(this.ShiftName));
            }
        }

        /// <summary>
        /// Gets or sets the start timestamp.
        /// </summary>
        [Required]
        public DateTime StartTimestamp
        {
            get
            {
                // StartTimestamp is non-nullable, so [Required] always passes and an unset start
                // reads as DateTime.MinValue.
                return this.startTimestamp;
            }

            set
            {
                // DateTime == compares ticks only; a value with the same ticks but a different
                // Kind is treated as unchanged and not stored.
                if (this.startTimestamp == value)
                {
                    return;
                }

                this.startTimestamp = value;
                // Notification follows the store, so a handler reading StartTimestamp during the
                // event already sees the new value.
                this.OnPropertyChanged(nameof(this.StartTimestamp));
            }
        }

        /// <summary>
        /// Gets or sets the end timestamp.
        /// </summary>
        [Required]
        [GreaterThan(nameof(StartTimestamp), nameof(EndTimestamp))]
        public DateTime? EndTimestamp
        {
            get
            {
                // Being nullable, EndTimestamp can fail [Required] when null; [GreaterThan]
                // receives the names of StartTimestamp and EndTimestamp.
                return this.endTimestamp;
            }

            set
            {
                // Nullable.Equals on DateTime? is true for two nulls or equal ticks, so clearing
                // an already empty end raises nothing.
                if (Nullable.Equals(this.endTimestamp, value))
                {
                    return;
                }

                this.endTimestamp = value;
                // Each setter stores before notifying, so a listener checking EndTimestamp against
                // StartTimestamp in its handler reads both current values.
                this.OnPropertyChanged(nameof(this.EndTimestamp));
            }
        }

        /// <summary>
        /// Gets or sets the editedBy.
        /// </summary>
        public int EditedBy
        {
            get
            {
                // EditedBy is a plain int without validation, so an unset editor reads as 0.
                return this.editedBy;
            }

            set
            {
                if (this.editedBy == value)
                {
                    return;
                }

                this.editedBy = value;
                this.OnPropertyChanged(nameof(this.EditedBy));
            }
        }

        /// <summary>
        /// Gets or sets the editedByName.
        /// </summary>
        public string EditedByName
        {
            get
            {
                return this.editedByName;
            }

            set
            {
                // EditedByName is independent of EditedBy; the ordinal comparison makes a
                // case-only change notify.
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.editedByName = value;
                this.OnPropertyChanged(nameof(this.EditedByName));
            }
        }

        /// <summary>
        /// Gets or sets the editedTimestamp.
        /// </summary>
        public DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }

            set
            {
                // EditedTimestamp uses the same ticks-only == as StartTimestamp and carries no
                // validation attribute.
                if (this.editedTimestamp == value)
                {
                    return;
                }

                this.editedTimestamp = value;
                this.OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }
    }
}
