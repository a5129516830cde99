/*
 * Carries one Kanban board through the data-contract serializer, with its teams, team members and
 * labels as nested contract types. Every property follows one pattern. The setter compares the
 * incoming value with the stored one and returns when they match. Otherwise it stores the value
 * and calls OnPropertyChanged with the property's name, so only real changes are announced. The
 * DataMember Order values 1 to 11 fix the order in which the members are written.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Kanban;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Kanban
{
    /// <summary>
    /// Kanban board
    /// </summary>
    [DataContract]
    public class BoardDTO : DataValidatingModel
    {
        /// <summary>
        /// These are the backing fields. A write through a property passes its equality check, but
        /// a direct write to a field raises no notification.
        /// </summary>
        private int id;
        private string title;
        private string color;
        private bool isFavorite;
        private int editedBy;
        private bool isPublic;
        private DateTime editedTimestamp;
        private IEnumerable<BoardTeamDTO> teams;
        private IEnumerable<BoardTeamMemberDTO> teamMembers;
        private bool createdByCurrentUser;
        private List<BoardLabelDTO> boardLabels;

        /// <summary>
        /// Board unique identificator
        /// </summary>
        [DataMember(Order = 1, IsRequired = false)]
        public int ID
        {
            get => id;
            set
            {
                // Ints compare by value, so setting ID from 5 to 5 returns here and nothing is
                // announced.
                if (id == value)
                {
                    return;
                }

                id = value;
                // The notification comes after the assignment, so a handler that reads ID sees the
                // new value.
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Title
        /// </summary>
        [DataMember(Order = 2, IsRequired = false)]
        public string Title
        {
            get => title;
            set
            {
                // Ordinal comparison is case-sensitive and ignores culture. Changing "Sprint" to
                // "sprint" is a change, null to null is not, and null to an empty string is.
                if (string.Equals(title, value, StringComparison.Ordinal))
                {
                    return;
                }

                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        /// <summary>
        /// Board color
        /// </summary>
        [DataMember(Order = 3)]
        public string Color
        {
            get => color;
            set
            {
                if (string.Equals(color, value, StringComparison.Ordinal))
                {
                    return;
                }

                color = value;
                OnPropertyChanged(nameof(Color));
            }
        }

        /// <summary>
        /// Board marked as favorite by user
        /// </summary>
        [DataMember(Order = 4, IsRequired = false)]
        public bool IsFavorite
        {
            get => isFavorite;
            set
            {
                if (isFavorite == value)
                {
                    return;
                }

                isFavorite = value;
                OnPropertyChanged(nameof(IsFavorite));
            }
        }

        /// <summary>
        /// Board's owner
        /// </summary>
        [DataMember(Order = 5)]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Board's shared
        /// </summary>
        [DataMember(Order = 6)]
        public bool IsPublic
        {
            get => isPublic;
            set
            {
                if (isPublic == value)
                {
                    return;
                }

                isPublic = value;
                OnPropertyChanged(nameof(IsPublic));
            }
        }

        /// <summary>
        /// Without IsRequired the default of false applies, so this member may also be absent from
        /// an incoming payload.
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks count as equal and raise no notification.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember(Order = 8, IsRequired = false)]
        public IEnumerable<BoardTeamDTO> Teams
        {
            get => teams;
            set
            {
                // For List<T> and arrays, which keep the default Equals, this is a reference
                // check. A new list with the same items still notifies, but reassigning the same
                // instance after changing it in place does not.
                if (Equals(Teams, value))
                {
                    return;
                }

                teams = value;
                OnPropertyChanged(nameof(Teams));
            }
        }

        [DataMember(Order = 9, IsRequired = false)]
        public IEnumerable<BoardTeamMemberDTO> TeamMembers
        {
            get => teamMembers;
            set
            {
                // The same reference-based check as Teams applies here.
                if (Equals(TeamMembers, value))
                {
                    return;
                }

                teamMembers = value;
                OnPropertyChanged(nameof(TeamMembers));
            }
        }

        [DataMember(Order = 10, IsRequired = false)]
        public bool CreatedByCurrentUser
        {
            get => createdByCurrentUser;
            set
            {
                if (createdByCurrentUser == value)
                {
                    return;
                }

                createdByCurrentUser = value;
                OnPropertyChanged(nameof(CreatedByCurrentUser));
            }
        }

        /// <summary>
        /// Labels
        /// </summary>
        [DataMember(Order = 11, IsRequired = false)]
        public List<BoardLabelDTO> BoardLabels
        {
            get => boardLabels;
            set
            {
                // The same list object set again is ignored, even if items were added to or
                // removed from it in between.
                if (Equals(BoardLabels, value))
                {
                    return;
                }

                boardLabels = value;
                OnPropertyChanged(nameof(BoardLabels));
            }
        }
    }
}
