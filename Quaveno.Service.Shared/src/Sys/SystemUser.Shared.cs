/*
 * Holds two string constants that name the built-in system account.
 */
namespace Quaveno.Service.Shared.Sys
{
    public static class SystemUser
    {
        public const string System_Name = "Ralronix System User";
        public const string SystemUser_Name = "_system";
    }
}
