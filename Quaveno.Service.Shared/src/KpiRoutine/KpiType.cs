namespace Quaveno.Service.Shared.KpiRoutine
{
    /// <summary>
    /// The possible KPI calculation strategies to be used.
    /// </summary>
    public enum KpiType
    {
        /// <summary>
        /// CPA is explicitly 0; the later strategies follow in order from 1 to 6.
        /// </summary>
        CPA = 0,
        ValveControl,
        Event,
        MOT,
        MPA,
        Grade,
        RawMaterial
    }
}
