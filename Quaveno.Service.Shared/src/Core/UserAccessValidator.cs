/*
 * Wraps a UserPermission and answers configuration permission questions. The four properties
 * return whether View, Edit, Archive or Rate is allowed, and the two Attempt methods pass View or
 * Rate to ThrowIfNotAllowed for callers that must stop when access is denied.
 */
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.Core
{
    public class UserAccessValidator
    {
        private readonly UserPermission _userPermission;

        public UserAccessValidator(UserPermission permission)
        {
            // The permission is checked with ThrowsIfNull before it is stored, since every member
            // below uses it.
            permission.ThrowsIfNull();
            _userPermission = permission;
        }

        /// <summary>
        /// The expression-bodied properties re-query the permission on each read, so nothing is
        /// cached.
        /// </summary>
        public bool View => _userPermission.IsAllowed(Account.Permissions.Configuration.View);

        public bool Edit => _userPermission.IsAllowed(Account.Permissions.Configuration.Edit);

        public bool Archive => _userPermission.IsAllowed(Account.Permissions.Configuration.Archive);

        public bool Rate => _userPermission.IsAllowed(Account.Permissions.Configuration.Rate);

        public void AttemptToView() => _userPermission.ThrowIfNotAllowed(Account.Permissions.Configuration.View);

        public void AttemptToRate() => _userPermission.ThrowIfNotAllowed(Account.Permissions.Configuration.Rate);
    }
}
