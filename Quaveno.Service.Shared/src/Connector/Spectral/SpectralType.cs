/*
 * Lists spectral signal kinds, stored as a byte. Each Display name is a fixed label rather than a
 * resource lookup.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Connector.Spectral
{
    public enum SpectralType : byte
    {
        [Display(Name = "FFT Vel")]
        FFTRawVel,

        [Display(Name = "FFT Acc")]
        FFTRawAcc,

        [Display(Name = "Raw Signal")]
        RawSignal,

        [Display(Name = "Envelope Signal")]
        EnvelopeSignal,

        [Display(Name = "FFT Envelope Acceleration")]
        FFTEnvAcc,

        [Display(Name = "FFT Envelope Velocity")]
        FFTEnvVel,

        [Display(Name = "WaveForm")]
        WaveForm,

        /// <summary>
        /// Values follow declaration order from 0, so FFTRawEnv is 7 and WaveFormEnv is 8.
        /// </summary>
        [Display(Name = "FFT Env")]
        FFTRawEnv,

        [Display(Name = "WaveForm Env")]
        WaveFormEnv
    }
}
