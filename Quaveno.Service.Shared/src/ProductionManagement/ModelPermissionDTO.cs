/*
 * Pairs a User with a PermissionLevel under an integer ID, following the same pattern as
 * ModelEditDTO: a data contract whose setters all route through the inherited SetProperty.
 * ModelEditDTO carries these entries in PermissionsToSave.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using Quaveno.Service.Shared.Common.Enums;
    using Quaveno.Service.Shared.Configuration;

    [DataContract]
    public class ModelPermissionDTO : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private User user;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PermissionLevel permissionLevel;

        [DataMember]
        public int ID
        {
            get => this.id;
            set => this.SetProperty(oldValue: ref this.id, newValue: value);
        }

        /// <summary>
        /// The User object is held whole, not by id, so serializing an entry carries the User along
        /// with it.
        /// </summary>
        [DataMember]
        public User User
        {
            get => this.user;
            set => this.SetProperty(oldValue: ref this.user, newValue: value);
        }

        [DataMember]
        public PermissionLevel PermissionLevel
        {
            get => this.permissionLevel;
            set => this.SetProperty(oldValue: ref this.permissionLevel, newValue: value);
        }
    }
}
