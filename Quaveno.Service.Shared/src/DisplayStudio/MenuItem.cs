/*
 * Holds one menu entry that ties a process display menu, given by id and name, to a process
 * display, also given by id and name. It also keeps a position byte and the id, name and time of
 * the last edit. Each setter returns early when the new value equals the stored one. Otherwise it
 * stores the value and raises OnPropertyChanged with the property's own name, so listeners hear
 * only real changes. Only members marked DataMember belong to the data contract, and the backing
 * fields are hidden from the debugger view.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// DataContract makes serialization opt-in, so a property added without DataMember would not
    /// travel with the object.
    /// </summary>
    [DataContract]
    public class MenuItem : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ProcessDisplayMenuId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ProcessDisplayMenuName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ProcessDisplayId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ProcessDisplayName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Order;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        #region "Properties"

        [DataMember]
        public int ID
        {
            get { return _Id; }
            set
            {
                if (_Id == value) return;
                _Id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int ProcessDisplayMenuID
        {
            get { return _ProcessDisplayMenuId; }
            set
            {
                if (_ProcessDisplayMenuId == value) return;
                _ProcessDisplayMenuId = value;
                OnPropertyChanged(nameof(ProcessDisplayMenuID));
            }
        }

        [DataMember]
        public string ProcessDisplayMenuName
        {
            get { return _ProcessDisplayMenuName; }
            set
            {
                // Ordinal comparison matches exact characters with case included, so changing
                // "Menu" to "menu" counts as a change and raises the event, while null to null
                // does not.
                if (string.Equals(_ProcessDisplayMenuName, value, StringComparison.Ordinal)) return;
                _ProcessDisplayMenuName = value;
                OnPropertyChanged(nameof(ProcessDisplayMenuName));
            }
        }

        [DataMember]
        public int ProcessDisplayID
        {
            get { return _ProcessDisplayId; }
            set
            {
                if (_ProcessDisplayId == value) return;
                _ProcessDisplayId = value;
                OnPropertyChanged(nameof(ProcessDisplayID));
            }
        }
        [DataMember]
        public string ProcessDisplayName
        {
            get { return _ProcessDisplayName; }
            set
            {
                if (string.Equals(_ProcessDisplayName, value, StringComparison.Ordinal)) return;
                _ProcessDisplayName = value;
                OnPropertyChanged(nameof(ProcessDisplayName));
            }
        }

        /// <summary>
        /// Stored as a byte, so only positions 0 to 255 fit, and a caller converting from int has
        /// to keep larger values out before assigning.
        /// </summary>
        [DataMember]
        public byte Order
        {
            get { return _Order; }
            set
            {
                if (_Order == value) return;
                _Order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        [DataMember]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value) return;
                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal)) return;
                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only. A value that differs just in Kind, such as
                // Utc versus Local with the same ticks, is treated as unchanged and is not stored.
                if (DateTime.Equals(_EditedTimestamp, value)) return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion
    }
}
