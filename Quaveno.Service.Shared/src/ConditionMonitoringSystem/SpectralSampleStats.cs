/*
 * Statistics that can be chosen for a spectral sample, numbered 0 to 5 in declared order, each
 * with a localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public enum SpectralSampleStats
    {
        /// <summary>
        /// Peak acceleration maximum and minimum come first, at 0 and 1.
        /// </summary>
        [Display(Name = nameof(Strings.OverallAccelerationPKMax), ResourceType = typeof(Strings))]
        OverallAccelerationPKMax,

        [Display(Name = nameof(Strings.OverallAccelerationPKMin), ResourceType = typeof(Strings))]
        OverallAccelerationPKMin,

        /// <summary>
        /// RMS values for velocity, acceleration and envelope take 2 to 4, and CrestFactor takes 5.
        /// </summary>
        [Display(Name = nameof(Strings.VelocityRMS), ResourceType = typeof(Strings))]
        VelocityRMS,

        [Display(Name = nameof(Strings.AccelerationsRMS), ResourceType = typeof(Strings))]
        AccelerationsRMS,

        [Display(Name = nameof(Strings.EnvelopeRMS), ResourceType = typeof(Strings))]
        EnvelopeRMS,

        [Display(Name = nameof(Strings.CrestFactor), ResourceType = typeof(Strings))]
        CrestFactor
    }
}
