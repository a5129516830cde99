/*
 * Transfer objects for saving and loading persisted UI control layouts. SaveDefaultRatingDto pairs
 * a plain UiDefaultPersistenceDto with a UiControlPersistenceRatingDto so both travel in one
 * request. UiControlPersistenceDto is the bindable form. Each of its setters writes the field and
 * raises OnPropertyChanged with the property name only when the value actually differs, so bound
 * views refresh once per real change. UiDefaultPersistenceDto and the wrapper carry no validation
 * and raise no change notification.
 */
using System;
using System.Diagnostics;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.LayoutPersistence
{
    public class SaveDefaultRatingDto
    {
        public UiDefaultPersistenceDto UiDefaultPersistenceDto { get; set; }

        public UiControlPersistenceRatingDto UiControlPersistenceRatingDto { get; set; }
    }

    /// <summary>
    /// Plain auto-properties: assigning them raises no change notification, unlike
    /// UiControlPersistenceDto.
    /// </summary>
    public class UiDefaultPersistenceDto
    {
        public String Name { get; set; }

        public Int32 UserControl { get; set; }

        public Byte[] ControlData { get; set; }
    }

    public class UiControlPersistenceDto : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Byte[] _controlData;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UiControlPersistencePrivacy _privacy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _userOwns;

        public Int32 ID
        {
            get { return _id; }
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        public String Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Grid" to "grid" counts as a
                // change and notifies. Null to null does not notify, but null to an empty string
                // does.
                if (String.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public String Description
        {
            get { return _description; }
            set
            {
                if (String.Equals(_description, value, StringComparison.Ordinal)) return;

                _description = value;
                OnPropertyChanged("Description");
            }
        }

        public Byte[] ControlData
        {
            get { return _controlData; }
            set
            {
                // Object.Equals on arrays compares references. Assigning a new array that holds
                // the same bytes still replaces the field and notifies, while changing the current
                // array in place notifies nothing.
                if (Object.Equals(_controlData, value)) return;

                _controlData = value;
                OnPropertyChanged("ControlData");
            }
        }

        public Int32 EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // DateTime equality compares ticks only. A value with identical ticks but a
                // different Kind is treated as unchanged, so the stored Kind is kept.
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        public UiControlPersistencePrivacy Privacy
        {
            get { return _privacy; }
            set
            {
                if (_privacy == value) return;

                _privacy = value;
                OnPropertyChanged("Privacy");
            }
        }

        public String EditedByName
        {
            get { return _editedByName; }
            set
            {
                if (String.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        public Boolean UserOwns
        {
            get { return _userOwns; }
            set
            {
                if (_userOwns == value) return;

                _userOwns = value;
                OnPropertyChanged("UserOwns");
            }
        }
    }

    /// <summary>
    /// Adds no members to RatingDTO; SaveDefaultRatingDto refers to it by this type.
    /// </summary>
    public class UiControlPersistenceRatingDto : RatingDTO
    {
    }
}
