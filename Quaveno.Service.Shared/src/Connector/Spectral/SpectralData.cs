/*
 * Spectral measurement bundle for a single Timestamp: raw and envelope signals, their velocity and
 * acceleration FFTs, and a waveform, each held as an X/Y array pair. The DataMember Order values
 * set the serialized order, so Timestamp comes between FFTEnvVel and WaveForm. GetData selects one
 * series by SpectralType without reflection.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector.Spectral
{
    [DataContract]
    public class SpectralData
    {
        [DataMember(Order = 1)]
        public Xy<double[], double[]> FFTRawVel { get; set; } = new Xy<double[], double[]>();

        [DataMember(Order = 2)]
        public Xy<double[], double[]> FFTRawAcc { get; set; } = new Xy<double[], double[]>();

        [DataMember(Order = 3)]
        public Xy<double[], double[]> RawSignal { get; set; } = new Xy<double[], double[]>();

        [DataMember(Order = 4)]
        public Xy<double[], double[]> EnvelopeSignal { get; set; } = new Xy<double[], double[]>();

        [DataMember(Order = 5)]
        public Xy<double[], double[]> FFTEnvAcc { get; set; } = new Xy<double[], double[]>();

        [DataMember(Order = 6)]
        public Xy<double[], double[]> FFTEnvVel { get; set; } = new Xy<double[], double[]>();

        [DataMember(Order = 7)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 8)]
        public Xy<double[], double[]> WaveForm { get; set; } = new Xy<double[], double[]>();

        /// <summary>
        /// Returns the stored instance, not a copy, so changing its arrays changes this object. An
        /// unrecognised type gets a new empty pair, which lets callers iterate without a null
        /// check; the empty pair is not stored back on the object.
        /// </summary>
        public Xy<double[], double[]> GetData(SpectralType type)
        {
            switch (type)
            {
                case SpectralType.FFTRawVel:
                    return FFTRawVel;
                case SpectralType.FFTRawAcc:
                    return FFTRawAcc;
                case SpectralType.RawSignal:
                    return RawSignal;
                case SpectralType.EnvelopeSignal:
                    return EnvelopeSignal;
                case SpectralType.FFTEnvAcc:
                    return FFTEnvAcc;
                case SpectralType.FFTEnvVel:
                    return FFTEnvVel;
                case SpectralType.WaveForm:
                    return WaveForm;
                default:
                    return new Xy<double[], double[]>()
                    {
                        X = new double[0],
                        Y = new double[0]
                    };
            }
        }

    }
}
