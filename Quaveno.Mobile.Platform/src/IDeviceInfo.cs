/*
 * Describes the current device and app: screen size, identity, operating system, camera
 * availability, simulator status, app name and version. It also offers an asynchronous screenshot
 * returned as a stream, with compression quality defaulting to 90.
 */
using System.IO;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Mobile.Platform
{
    public interface IDeviceInfo
    {
        int ScreenHeight { get; }
        int ScreenWidth { get; }
        string DeviceID { get; }
        string Manufacturer { get; }
        string Model { get; }
        string OperatingSystem { get; }
        OSType OSType { get; }
        bool IsFrontCameraAvailable { get; }
        bool IsRearCameraAvailable { get; }
        bool IsSimulator { get; }
        string AppName { get; }
        string AppVersionName { get; }
        Task<Stream> TakeScreenshot(short compressionQuality = 90);
    }
}
