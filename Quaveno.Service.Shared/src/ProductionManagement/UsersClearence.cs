/*
 * Bundles the current user, a permission level stored as a byte, and the lists of admin and
 * processor users into one serializable object that notifies its listeners on change.
 */
using Ralronix.Domain.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [DataContract]
    public class UsersClearence : DataValidatingModel
    {
        [DataMember]
        public Quaveno.Service.Shared.Configuration.IUser CurrentUser { get => _currentUser; set { if (Equals(_currentUser, value)) return; _currentUser = value; OnPropertyChanged(nameof(CurrentUser)); } }
        private Quaveno.Service.Shared.Configuration.IUser _currentUser;

        [DataMember]
        public byte CurrentPermission { get => _currentPermission; set { if (_currentPermission == value) return; _currentPermission = value; OnPropertyChanged(nameof(CurrentPermission)); } }
        private byte _currentPermission;

        [DataMember]
        public System.Collections.Generic.IList<Quaveno.Service.Shared.Configuration.User> Admins { get => _admins; set { if (Equals(Admins, value)) return; _admins = value; OnPropertyChanged(nameof(Admins)); } }
        private System.Collections.Generic.IList<Quaveno.Service.Shared.Configuration.User> _admins;

        [DataMember]
        public System.Collections.Generic.IList<Quaveno.Service.Shared.Configuration.User> Processors { get => _processors; set { if (Equals(Processors, value)) return; _processors = value; OnPropertyChanged(nameof(Processors)); } }
        private System.Collections.Generic.IList<Quaveno.Service.Shared.Configuration.User> _processors;
    }
}
