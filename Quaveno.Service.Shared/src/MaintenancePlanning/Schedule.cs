/*
 * Models a maintenance schedule as a serializable entity keyed by an int ID. Each public property
 * wraps a private backing field and calls the base class's OnPropertyChanged only when the
 * assigned value differs from the stored one. The test for "differs" depends on the type: ordinal
 * strings, Nullable.Equals for nullable values, DateTime.Equals for the edit time, and
 * object.Equals for team members.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// Under DataContract only DataMember members are serialized, so data moves through the
    /// properties. Deserialization runs these setters, which raises a notification for each member
    /// that arrives with a value other than its field default.
    /// </summary>
    [DataContract]
    public class Schedule : DataValidatingModel, IEntity<int>
    {
        #region Fields

        /// <summary>
        /// Backing fields are hidden from the debugger so its variable windows show only the
        /// properties, which hold the same values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _startTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ScheduleType _type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isRouteCreated;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isRouteEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<ScheduleTeamMembers> _teamMembers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _idWorkCalendar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isArchived;
        #endregion

        #region Properties

        [DataMember]
        public int ID { get => _id; set { if (_id != value) { _id = value; OnPropertyChanged(nameof(ID)); } } }

        [DataMember]
        public string Name { get => _name; set { if (!string.Equals(_name, value, StringComparison.Ordinal)) { _name = value; OnPropertyChanged(nameof(Name)); } } }

        [DataMember]
        public DateTime? StartTimestamp { get => _startTimestamp; set { if (!Nullable.Equals(StartTimestamp, value)) { _startTimestamp = value; OnPropertyChanged(nameof(StartTimestamp)); } } }

        [DataMember]
        public ScheduleType Type { get => _type; set { if (_type != value) { _type = value; OnPropertyChanged(nameof(Type)); } } }

        [DataMember]
        public bool IsRouteCreated { get => _isRouteCreated; set { if (_isRouteCreated != value) { _isRouteCreated = value; OnPropertyChanged(nameof(IsRouteCreated)); } } }

        [DataMember]
        public bool IsRouteEnabled { get => _isRouteEnabled; set { if (_isRouteEnabled != value) { _isRouteEnabled = value; OnPropertyChanged(nameof(IsRouteEnabled)); } } }

        [DataMember]
        public int EditedBy { get => _editedBy; set { if (_editedBy != value) { _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } } }

        [DataMember]
        public string EditedByName { get => _editedByName; set { if (!string.Equals(_editedByName, value, StringComparison.Ordinal)) { _editedByName = value; OnPropertyChanged(nameof(EditedByName)); } } }

        /// <summary>
        /// DateTime.Equals compares ticks only, so assigning the same ticks with a different Kind
        /// counts as no change and the stored Kind stays as it was.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get => _editedTimestamp; set { if (!DateTime.Equals(_editedTimestamp, value)) { _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } }

        /// <summary>
        /// object.Equals compares the current sequence with the new one. For a list type without
        /// value equality, a fresh list holding the same members counts as a change, while adding
        /// to the current list in place raises nothing.
        /// </summary>
        [DataMember]
        public IEnumerable<ScheduleTeamMembers> TeamMembers { get => _teamMembers; set { if (!object.Equals(TeamMembers, value)) { _teamMembers = value; OnPropertyChanged(nameof(TeamMembers)); } } }

        [DataMember]
        public int? IdWorkCalendar { get => _idWorkCalendar; set { if (!Nullable.Equals(IdWorkCalendar, value)) { _idWorkCalendar = value; OnPropertyChanged(nameof(IdWorkCalendar)); } } }

        [DataMember]
        public bool IsArchived { get => _isArchived; set { if (_isArchived != value) { _isArchived = value; OnPropertyChanged(nameof(IsArchived)); } } }
        #endregion
    }
}
