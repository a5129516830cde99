/*
 * Audio recording options that default to medium quality and a desired length of thirty seconds,
 * plus the inherited file path.
 */
using System;

namespace Quaveno.Mobile.Platform.Media
{
    public class AudioOptions : AbstractOptions
    {
        public AudioQuality Quality { get; set; }
        public TimeSpan DesiredLength { get; set; }

        public AudioOptions()
        {
            Quality = AudioQuality.Medium;
            DesiredLength = TimeSpan.FromSeconds(30);
        }

    }
}
