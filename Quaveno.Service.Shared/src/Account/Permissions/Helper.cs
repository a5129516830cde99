using Quaveno.Service.Shared.Account.Permissions;
using Quaveno.Service.Shared.Configuration;
using System;

namespace Quaveno.Service.Shared.Account.Permissions
{
    /// <summary>
    /// The <see cref="Helper"/> provides methods to deal with module access rights
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Evaluates the value of a given module in a <see cref="UserPermission"/>
        /// </summary>
        /// <param name="permission">The permission of the user</param>
        /// <param name="module">The module of interest</param>
        /// <returns>The value requested, or 0 if not possible</returns>
        public static int GetPermissionValue(UserPermission permission, Module module)
        {
            // The module is matched by its number; values 1 to 10 map to Module01 to Module10, and
            // anything else, 0 included, gives 0.
            switch ((int)module)
            {
                // A null permission throws here, because no null check comes first.
                case 1: return permission.Module01;
                case 2: return permission.Module02;
                case 3: return permission.Module03;
                case 4: return permission.Module04;
                case 5: return permission.Module05;
                case 6: return permission.Module06;
                case 7: return permission.Module07;
                case 8: return permission.Module08;
                case 9: return permission.Module09;
                case 10: return permission.Module10;
                default: return 0;
            }
        }

        /// <summary>
        /// Gives back the enum value cast for a given integer value and a module
        /// </summary>
        public static Enum GetModuleValue(Module module, int value)
        {
            // Parsing is case sensitive; a number not defined in the module's enum still parses
            // into that enum type instead of failing.
            return (Enum)Enum.Parse(GetModuleType(module), value.ToString(), false);
        }

        /// <summary>
        /// Gives back a type for a given module as enumaration of the possible module values
        /// </summary>
        public static Type GetModuleType(Module module)
        {
            // Modules not listed, and Module.None, fall back to the None type, so parsing never
            // receives a null type.
            switch (module)
            {
                case Module.None: return typeof(None);
                case Module.Interlocks: return typeof(Interlocks);
                case Module.Configurations: return typeof(Configuration);
                case Module.Metrology: return typeof(Metrology); 
                case Module.DataAnalysis: return typeof(DataAnalysis);
                case Module.MaintenancePlanning: return typeof(MaintenancePlanning);
                case Module.ControlStudio: return typeof(ControlStudio);
                case Module.ProcessDisplay: return typeof(ProcessDisplay);
                case Module.RalronixAssistant: return typeof(RalronixAssistantPermission);
                default: return typeof(None);
            }
        }

        /// <summary>
        /// Gives back a type for a given module as enumaration of the possible module values
        /// </summary>
        public static Type GetModuleType(int module)
        {
            // Any int is cast unchecked; numbers outside the enum take the default branch.
            return GetModuleType((Module)module);
        }
    }
}
