/*
 * Holds a Rezolve project record with creation and last-edit audit values, using the same
 * change-notifying pattern: a setter returns early when the value is unchanged, and otherwise
 * stores it and raises a notification for that property alone. No property is computed from
 * another, so each notification stands by itself. The creation timestamp starts at the moment of
 * construction. The copy constructor builds a new instance from an existing one through the
 * setters, carrying over the identity, text, favorite flag and creation audit values.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    public class Project : DataValidatingModel
    {
        #region Properties

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int IdQuickload
        {
            get => _idQuickload;
            set
            {
                if (_idQuickload == value)
                {
                    return;
                }

                _idQuickload = value;
                OnPropertyChanged(nameof(IdQuickload));
            }
        }

        [DataMember]
        public int? ExecutionInterval
        {
            get => _executionInterval;
            set
            {
                // Being nullable, the interval can stay null when none is set, and repeated null
                // assignments raise nothing; its unit is not fixed by this class.
                if (Equals(ExecutionInterval, value))
                {
                    return;
                }

                _executionInterval = value;
                OnPropertyChanged(nameof(ExecutionInterval));
            }
        }

        /// <summary>
        /// Both Name and Description carry Required, so under data-annotation validation a null,
        /// empty or whitespace description fails here, whereas in the planning Project type the
        /// description is optional.
        /// </summary>
        [Required]
        [DataMember]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [Required]
        [DataMember]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public bool IsFavorite
        {
            get => _isFavorite;
            set
            {
                if (_isFavorite == value)
                {
                    return;
                }

                _isFavorite = value;
                OnPropertyChanged(nameof(IsFavorite));
            }
        }

        /// <summary>
        /// CreatedBy and EditedBy are plain ints, so an unset user reads as 0 rather than null.
        /// </summary>
        [DataMember]
        public int CreatedBy
        {
            get => _createdBy;
            set
            {
                if (_createdBy == value)
                {
                    return;
                }

                _createdBy = value;
                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        public string CreatedByName
        {
            get => _createdByName;
            set
            {
                if (string.Equals(_createdByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _createdByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => _createdTimestamp;
            set
            {
                if (Equals(_createdTimestamp, value))
                {
                    return;
                }

                _createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [DataMember]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value)
                {
                    return;
                }

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (Equals(_editedTimestamp, value))
                {
                    return;
                }

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion Properties

        #region Object Fields

        /// <summary>
        /// Backing fields are hidden from the debugger, which then lists only the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _idQuickload;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _executionInterval;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isFavorite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _createdBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createdByName;
        /// <summary>
        /// Initialised at construction to the local current time, so a new project reports its
        /// creation moment without any setter call; the copy constructor then overwrites it and
        /// raises a change when the source timestamp differs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createdTimestamp = DateTime.Now;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        #endregion Object Fields

        #region Constructors

        /// <summary>
        /// Leaves every value at its field default, except the creation timestamp, which its
        /// initialiser sets.
        /// </summary>
        public Project()
        {

        }

        /// <summary>
        /// Reading data.ID is the first step and nothing is checked before it, so passing null
        /// throws a NullReferenceException.
        /// </summary>
        public Project(Project data)
        {
            // Assigning through the properties rather than the fields means that each copied value
            // that differs from this instance's starting value raises its change notification
            // during construction.
            ID = data.ID;
            Name = data.Name;
            Description = data.Description;
            IsFavorite = data.IsFavorite;
            CreatedBy = data.CreatedBy;
            CreatedByName = data.CreatedByName;
            // IdQuickload, ExecutionInterval and the three edited values are not copied, so they
            // keep their defaults: 0 for IdQuickload and EditedBy, null for ExecutionInterval and
            // EditedByName, and DateTime.MinValue for EditedTimestamp.
            CreatedTimestamp = data.CreatedTimestamp;
        }

        #endregion Constructors
    }
}
