/*
 * Declares one device check for whether 2D tracking is supported.
 */
namespace Quaveno.Mobile.ProcessEquipment
{
    public interface IWikitudeSupportService
    {
        bool CheckIfDeviceSupportsTracking2D();
    }
}
