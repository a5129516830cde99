/*
 * Video capture options that default to the rear camera and low quality; DesiredLength stays
 * TimeSpan.Zero unless it is set.
 */
using System;

namespace Quaveno.Mobile.Platform.Media
{
    public class VideoOptions : AbstractOptions
    {
        public CameraDevice Camera { get; set; }
        public VideoQuality Quality { get; set; }
        public TimeSpan DesiredLength { get; set; }

        public VideoOptions()
        {
            Camera = CameraDevice.Rear;
            Quality = VideoQuality.Low;
        }
    }
}
