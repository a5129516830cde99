/*
 * Access levels numbered 0 to 3 in declared order, with None at 0.
 */
namespace Quaveno.Service.Shared.Common.Enums
{
    public enum PermissionLevel
    {
        None, Owner, Admin, Processor
    }
}
