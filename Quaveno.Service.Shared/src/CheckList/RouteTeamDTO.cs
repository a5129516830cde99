/*
 * Carries a route ID together with team associations to save and team IDs to delete, with each
 * setter notifying only on change. The DataMember Order values fix the serialized sequence as
 * RouteID, TeamsToSave, TeamsToDelete.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Abstract;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteTeamDTO : DataValidatingModel
    {
        Int32 _routeID;
        AssociatedItem[] _teamsToSave;
        Int32[] _teamsToDelete;
        [DataMember(Order = 1)]
        public Int32 RouteID
        {
            get => _routeID;
            set
            {
                if (RouteID == value) return;
                _routeID = value;
                OnPropertyChanged(nameof(RouteID));
            }
        }
        /// <summary>
        /// Both arrays are compared by reference, so a new array with equal contents still
        /// notifies, while in-place edits do not.
        /// </summary>
        [DataMember(Order = 2)]
        public AssociatedItem[] TeamsToSave
        {
            get => _teamsToSave;
            set
            {
                if (Equals(TeamsToSave, value)) return;
                _teamsToSave = value;
                OnPropertyChanged(nameof(TeamsToSave));
            }
        }
        [DataMember(Order = 3)]
        public Int32[] TeamsToDelete
        {
            get => _teamsToDelete;
            set
            {
                if (Equals(TeamsToDelete, value)) return;
                _teamsToDelete = value;
                OnPropertyChanged(nameof(TeamsToDelete));
            }
        }
    }
}
