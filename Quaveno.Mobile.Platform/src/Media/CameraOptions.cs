/*
 * Photo capture options whose constructor sets the rear camera in place of the enum's zero value,
 * Front.
 */
namespace Quaveno.Mobile.Platform.Media
{
    public class CameraOptions : AbstractOptions
    {
        public CameraDevice Camera { get; set; }

        public CameraOptions()
        {
            Camera = CameraDevice.Rear;
        }
    }
}
