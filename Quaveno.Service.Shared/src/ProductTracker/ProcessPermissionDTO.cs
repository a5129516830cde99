/*
 * Pairs a User with a PermissionLevel under its own ID; it is the element type of the permission
 * lists in ProcessEditDTO and ProcessGetDTO, and its setters call OnPropertyChanged only on
 * change.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common.Enums;
using Quaveno.Service.Shared.Configuration;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{
    [DataContract]
    public class ProcessPermissionDTO : DataValidatingModel
    {
        [DataMember]
        public int ID
        {
            get => iD;
            set
            {
                if (iD == value) return;
                iD = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public User User
        {
            get => user;
            set
            {
                // Uses Equals on User, so whether assigning an equal but separate User object
                // notifies depends on User's own equality.
                if (Equals(user, value)) return;
                user = value;
                OnPropertyChanged(nameof(User));
            }
        }

        [DataMember]
        public PermissionLevel PermissionLevel
        {
            get => permissionLevel;
            set
            {
                if (permissionLevel == value) return;
                permissionLevel = value;
                OnPropertyChanged(nameof(PermissionLevel));
            }
        }

        private int iD;
        private User user;
        private PermissionLevel permissionLevel;
    }
}
