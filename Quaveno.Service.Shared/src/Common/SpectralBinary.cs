/*
 * Holds timestamped spectral data in two forms: SpectralBinary keeps raw bytes, and SpectralSample
 * keeps complex values as an array of float X/Y pairs. Nothing here converts between the two
 * forms.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SpectralBinary
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public byte[] Complex { get; set; }
    }

    [DataContract]
    public class SpectralSample
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public SpectralSampleComplex Complex { get; set; }
    }

    [DataContract]
    public class SpectralSampleComplex
    {
        [DataMember(Order = 1)]
        public Xy<float, float>[] Data { get; set; }
    }
}
