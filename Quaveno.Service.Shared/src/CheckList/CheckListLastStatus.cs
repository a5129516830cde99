/*
 * Holds one serialized status row of thirteen values. Each value sits in a private backing field
 * behind a property whose setter returns early when the incoming value equals the stored one, so
 * OnPropertyChanged runs only on a real change. Nothing here computes a value. The DataMember
 * Order numbers, 1 through 13, fix the element sequence of the serialized form, so renumbering or
 * inserting members changes the layout that both ends of the contract rely on.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Only members marked DataMember belong to the contract and the private fields are not
    /// serialized themselves, so a new property needs a DataMember attribute with the next free
    /// Order.
    /// </summary>
    [DataContract]
    public class CheckListLastStatus : DataValidatingModel, IEntity, IEntity<int>
    {
        #region Fields
        private int _id;
        private DateTime? _timestamp;
        private string _route;
        private string _installationLocal;
        private string _installationLocalDescription;
        private string _checkListItem;
        private string _checkListOptionDetail;
        private double _risk;
        private float? _daysAgo;
        private string _criticality;
        private string _routeGroup;
        private int? _editedBy;
        private string _editedByName;
        #endregion

        #region Properties
        [DataMember(Order = 1)]
        public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }
        [DataMember(Order = 2)]
        public DateTime? Timestamp { get => _timestamp; set { if (Nullable.Equals(_timestamp, value)) return; _timestamp = value; OnPropertyChanged(nameof(Timestamp)); } }
        /// <summary>
        /// The comparison is ordinal and case-sensitive: "north" to "North" counts as a change, and
        /// null versus "" also differs.
        /// </summary>
        [DataMember(Order = 3)]
        public string Route { get => _route; set { if (string.Equals(_route, value, StringComparison.Ordinal)) return; _route = value; OnPropertyChanged(nameof(Route)); } }
        [DataMember(Order = 4)]
        public string InstallationLocal { get => _installationLocal; set { if (string.Equals(_installationLocal, value, StringComparison.Ordinal)) return; _installationLocal = value; OnPropertyChanged(nameof(InstallationLocal)); } }
        [DataMember(Order = 5)]
        public string InstallationLocalDescription { get => _installationLocalDescription; set { if (string.Equals(_installationLocalDescription, value, StringComparison.Ordinal)) return; _installationLocalDescription = value; OnPropertyChanged(nameof(InstallationLocalDescription)); } }
        [DataMember(Order = 6)]
        public string CheckListItem { get => _checkListItem; set { if (string.Equals(_checkListItem, value, StringComparison.Ordinal)) return; _checkListItem = value; OnPropertyChanged(nameof(CheckListItem)); } }
        [DataMember(Order = 7)]
        public string CheckListOptionDetail { get => _checkListOptionDetail; set { if (string.Equals(_checkListOptionDetail, value, StringComparison.Ordinal)) return; _checkListOptionDetail = value; OnPropertyChanged(nameof(CheckListOptionDetail)); } }
        /// <summary>
        /// Compared with ==, under which NaN never equals itself, so assigning double.NaN over NaN
        /// still notifies every time.
        /// </summary>
        [DataMember(Order = 8)]
        public double Risk { get => _risk; set { if (_risk == value) return; _risk = value; OnPropertyChanged(nameof(Risk)); } }
        /// <summary>
        /// Nullable.Equals uses float.Equals, where NaN equals NaN, so repeated NaN assignments
        /// here count as no change, unlike Risk.
        /// </summary>
        [DataMember(Order = 9)]
        public float? DaysAgo { get => _daysAgo; set { if (Nullable.Equals(_daysAgo, value)) return; _daysAgo = value; OnPropertyChanged(nameof(DaysAgo)); } }
        [DataMember(Order = 10)]
        public string Criticality { get => _criticality; set { if (string.Equals(_criticality, value, StringComparison.Ordinal)) return; _criticality = value; OnPropertyChanged(nameof(Criticality)); } }
        [DataMember(Order = 11)]
        public string RouteGroup { get => _routeGroup; set { if (string.Equals(_routeGroup, value, StringComparison.Ordinal)) return; _routeGroup = value; OnPropertyChanged(nameof(RouteGroup)); } }
        [DataMember(Order = 12)]
        public int? EditedBy { get => _editedBy; set { if (Nullable.Equals(_editedBy, value)) return; _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
        [DataMember(Order = 13)]
        public string EditedByName { get => _editedByName; set { if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return; _editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
        #endregion
    }
}
