/*
 * Describes one member on a board: a member id, board and user ids, a username, an email and a
 * privacy setting. Each goes through a setter that skips unchanged values and otherwise calls
 * OnPropertyChanged with the property name. Unlike BoardLabelDTO, none of these members carries a
 * validation annotation, so empty or missing strings are accepted as they are.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Kanban
{
    /// <summary>
    /// Team's member entity
    /// </summary>
    [DataContract]
    public class BoardTeamMemberDTO : DataValidatingModel
    {
        /// <summary>
        /// MemberID and UserID are separate fields that nothing here ties together, so whoever
        /// builds the object must set both.
        /// </summary>
        private int memberId;
        private int boardID;
        private int userID;
        private string username;
        private string email;
        private KanbanUserPrivacy privacy;

        /// <summary>
        /// MemberID
        /// </summary>
        [DataMember(Order = 1)]
        public int MemberID
        {
            get => memberId;
            set
            {
                if (memberId == value)
                {
                    return;
                }

                memberId = value;
                OnPropertyChanged(nameof(MemberID));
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
        /// User's identificator
        /// </summary>
        [DataMember(Order = 3)]
        public int UserID
        {
            get => userID;
            set
            {
                if (userID == value)
                {
                    return;
                }

                userID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        /// <summary>
        /// User's name
        /// </summary>
        [DataMember(Order = 4)]
        public string Username
        {
            get => username;
            set
            {
                // Case matters under ordinal comparison, so replacing "abc" with "ABC" counts as a
                // change and notifies.
                if (string.Equals(username, value, StringComparison.Ordinal))
                {
                    return;
                }

                username = value;
                OnPropertyChanged(nameof(Username));
            }
        }

        /// <summary>
        /// Email
        /// </summary>
        [DataMember(Order = 5)]
        public string Email
        {
            get => email;
            set
            {
                // Email follows the same ordinal rule, and no format check is made, so any string
                // is stored.
                if (string.Equals(email, value, StringComparison.Ordinal))
                {
                    return;
                }

                email = value;
                OnPropertyChanged(nameof(Email));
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
                // Privacy is compared with ==, so repeating the current value raises nothing.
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
