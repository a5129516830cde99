/*
 * Describes an audio stream by its sample rate, channel count, bits per sample and path.
 */
namespace Quaveno.Service.Shared.Audio
{
    public class AudioStreamDetails
    {
        public int SampleRate { get; set; }

        public int ChannelCount { get; set; }

        public int BitsPerSample { get; set; }

        public string Path { get; set; }
    }
}
