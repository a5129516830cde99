/*
 * Two serializable data-contract models whose properties notify listeners when they change: one
 * names a route and the team members to save or delete for it, and the other adds a status, its
 * editor and a timestamp to a comment. Every setter compares the incoming value with the stored
 * one and returns early on a match. Otherwise it stores the value and calls OnPropertyChanged with
 * the property name.
 */
using Fastenshtein;
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Abstract;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RoutTeamMemberDTO : DataValidatingModel
    {
        private int routeID;
        private AssociatedItem[] teamMembersToSave;
        private int[] teamMembersToDelete;

        /// <summary>
        /// The Order values fix the serialized sequence: RouteID first, then the members to save,
        /// then the ids to delete.
        /// </summary>
        [DataMember(Order = 1)]
        public int RouteID
        {
            get => routeID;
            set
            {
                if (Equals(routeID, value))
                    return;

                routeID = value;
                OnPropertyChanged(nameof(RouteID));
            }
        }

        [DataMember(Order = 2)]
        public AssociatedItem[] TeamMembersToSave
        {
            get => teamMembersToSave;
            set
            {
                // For arrays Equals compares references, so assigning a new array with identical
                // contents still raises a notification. Changing elements inside the current array
                // raises none.
                if (Equals(TeamMembersToSave, value))
                    return;

                teamMembersToSave = value;
                OnPropertyChanged(nameof(TeamMembersToSave));
            }
        }

        [DataMember(Order = 3)]
        public int[] TeamMembersToDelete
        {
            get => teamMembersToDelete;
            set
            {
                if (Equals(TeamMembersToDelete, value))
                    return;

                teamMembersToDelete = value;
                OnPropertyChanged(nameof(TeamMembersToDelete));
            }
        }
    }

    [DataContract]
    public class StatusComment : Comment
    {
        private short status;
        private int statusEditedBy;
        private string statusEditedByName;
        private DateTime statusTimestamp;

        [DataMember]
        public short Status
        {
            get => status;
            set
            {
                if (Equals(status, value))
                    return;

                status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        [DataMember]
        public int StatusEditedBy
        {
            get => statusEditedBy;
            set
            {
                if (Equals(statusEditedBy, value))
                    return;

                statusEditedBy = value;
                OnPropertyChanged(nameof(StatusEditedBy));
            }
        }

        [DataMember]
        public string StatusEditedByName
        {
            get => statusEditedByName;
            set
            {
                // string.Equals is ordinal and case-sensitive, and two nulls count as equal, so
                // null to null stays silent.
                if (string.Equals(statusEditedByName, value))
                    return;

                statusEditedByName = value;
                OnPropertyChanged(nameof(StatusEditedByName));
            }
        }

        [DataMember]
        public DateTime StatusTimestamp
        {
            get => statusTimestamp;
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind counts
                // as unchanged and is not stored.
                if (Equals(statusTimestamp, value))
                    return;

                statusTimestamp = value;
                OnPropertyChanged(nameof(StatusTimestamp));
            }
        }
    }
}
