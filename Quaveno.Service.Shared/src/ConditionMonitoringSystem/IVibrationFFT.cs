/*
 * Float spectra per orientation, plus one array of frequencies.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public interface IVibrationFFT : IVibrationOrientationData<float[]>
    {
        float[] Frequencies { get; }
    }
}
