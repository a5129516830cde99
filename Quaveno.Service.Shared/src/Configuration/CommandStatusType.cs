/*
 * Command states numbered 0 to 4, from Requested to Failed.
 */
namespace Quaveno.Service.Shared.Configuration
{
    public enum CommandStatusType
    {
        Requested,
        Sent,
        Running,
        Executed,
        Failed
    }
}
