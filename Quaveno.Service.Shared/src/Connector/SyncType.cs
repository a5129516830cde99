/*
 * Lists sync kinds as a byte; DataServer is 0.
 */
namespace Quaveno.Service.Shared.Connector
{
    public enum SyncType : byte
    {
        DataServer
    }
}
