/*
 * Checks whether a user's permissions grant a given flag of a module-specific enum. It finds the
 * module whose permission enum type is T, reads that module's value from the user's permissions,
 * and tests the flag.
 */
using System;
using System.Linq;
using Quaveno.Service.Shared.Account.Permissions;
using Quaveno.Service.Shared.Configuration;
using PermissionHelper = Quaveno.Service.Shared.Account.Permissions.Helper;

namespace Quaveno.Mobile.Forms.Core.Helpers
{
    public static class Permission
    {
        public static bool IsAllowed<T>(T @enum, IUserPermission userPermission) where T : struct
        {
            try
            {
                // Module members equal to zero are skipped, so they are never matched.
                var data = from module in Enum.GetValues(typeof(Module)).Cast<Module>()
                           where module != 0
                           select new { module, type = PermissionHelper.GetModuleType((int)module) };
                
                Enum[] values = data.Where(a => a.type == typeof(T))
                                  .Select(a => new { a, value = PermissionHelper.GetPermissionValue((UserPermission)userPermission, a.module) }).Select(a =>
                                      PermissionHelper.GetModuleValue(a.a.module, a.value))
                                  .ToArray();

                // When several modules map to T, only the first one's value is checked.
                Enum moduleValue = values.FirstOrDefault();


                // Every failure returns false. If no module maps to T, moduleValue is null; if T
                // is not an enum, the argument is null; and a userPermission that is not a
                // UserPermission fails the cast above.
                return moduleValue.HasFlag(@enum as Enum);
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }


}
