/*
 * Describes one team attached to a board. It holds three identifiers (BoardTeamID, BoardID and
 * TeamID), a name, a sequence of member ids and a privacy setting. Each setter stores a value only
 * when it differs from the current one and then calls OnPropertyChanged with the property name.
 */
using Ralronix.Domain.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Kanban
{
    /// <summary>
    /// Team objects within a board
    /// </summary>
    [DataContract]
    public class BoardTeamDTO : DataValidatingModel
    {
        private int boardTeamID;
        private int boardID;
        private int teamID;
        private string name;
        private IEnumerable<int> membersIds;
        private KanbanUserPrivacy privacy;

        /// <summary>
        /// BoardTeamID
        /// </summary>
        [DataMember(Order = 1)]
        public int BoardTeamID
        {
            get => boardTeamID;
            set
            {
                if (boardTeamID == value)
                {
                    return;
                }

                boardTeamID = value;
                // The notification follows the write, so listeners observe the updated identifier.
                OnPropertyChanged(nameof(BoardTeamID));
            }
        }

        /// <summary>
        /// Board's identificator
        /// </summary>
        [DataMember(Order = 2)]
        public int BoardID
        {
            get => boardID;
            set
            {
                if (boardID == value)
                {
                    return;
                }

                boardID = value;
                OnPropertyChanged(nameof(BoardID));
            }
        }

        /// <summary>
        /// TeamID
        /// </summary>
        [DataMember(Order = 3)]
        public int TeamID
        {
            get => teamID;
            set
            {
                if (teamID == value)
                {
                    return;
                }

                teamID = value;
                OnPropertyChanged(nameof(TeamID));
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Order = 4)]
        public string Name
        {
            get => name;
            set
            {
                // Under ordinal matching, "Ops" and "ops" are different names and trigger a
                // notification.
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Board's team members
        /// </summary>
        [DataMember(Order = 5)]
        public IEnumerable<int> MembersIds
        {
            get => membersIds;
            set
            {
                // A fresh sequence {1, 2} replacing another {1, 2} is a different reference, so it
                // still notifies. The sequence is stored as given and is not enumerated here, so a
                // lazy query stays lazy.
                if (Equals(MembersIds, value))
                {
                    return;
                }

                membersIds = value;
                OnPropertyChanged(nameof(MembersIds));
            }
        }

        /// <summary>
        /// Team's privacy
        /// </summary>
        [DataMember(Order = 6)]
        public KanbanUserPrivacy Privacy
        {
            get => privacy;
            set
            {
                // Privacy is compared with ==, so setting the current value again does nothing.
                if (privacy == value)
                {
                    return;
                }

                privacy = value;
                OnPropertyChanged(nameof(Privacy));
            }
        }
    }
}
