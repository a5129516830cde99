/*
 * Adds a team's privacy level and a flag for whether the current user belongs to the team to the
 * shared associated-item data. Each setter returns early on an equal value and notifies only on a
 * real change.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Abstract;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    public class AssociatedTeam : AssociatedItem
    {
        private AssociatedTeamPrivacy privacy;
        /// <summary>
        /// TeamValidator.CanEdit reads this flag together with Privacy, and both must hold for edit
        /// rights.
        /// </summary>
        private bool userIsMember;

        [DataMember]
        public AssociatedTeamPrivacy Privacy
        {
            get => privacy;
            set
            {
                if (privacy == value)
                    return;

                privacy = value;
                OnPropertyChanged(nameof(Privacy));
            }
        }

        [DataMember]
        public bool UserIsMember
        {
            get => userIsMember;
            set
            {
                if (userIsMember == value)
                    return;

                userIsMember = value;
                OnPropertyChanged(nameof(UserIsMember));
            }
        }
    }
}
