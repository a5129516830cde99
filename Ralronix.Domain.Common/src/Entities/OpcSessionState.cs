/*
 * Session states; no member has value 2, and Activated is 3.
 */
namespace Ralronix.Domain.Common.Entities
{
    public enum OpcSessionState
    {
        Disconnected = 0,
        Connected = 1,
        Activated = 3
    }
}
