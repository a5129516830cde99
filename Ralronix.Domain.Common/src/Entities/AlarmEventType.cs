/*
 * Alarm kinds with explicit codes grouped in bands: limits 0–3, signal quality and range 4–9,
 * modes 11–15, forcing and protection 21–27, run and position states 31–37, faults 41–48, then
 * 62–63 and 101–104.
 */
namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// Alarm type that represents the native source of alarms used in the quavenoIso.
    /// </summary>
    public enum AlarmEventType
    {
        // HH, HI, LO, LL
        LimitHiHi = 0,
        LimitHi = 1,
        LimitLo = 2,
        LimitLoLo = 3,

        SignalQualityBad = 4,
        Changed = 5,
        Underflow = 6,
        Underrange = 7,
        Overrange = 8,
        Overflow = 9,

        /// <summary>
        /// Codes 10, 16–20, 28–30, 38–40 and 49–61 have no member; casting such an integer still
        /// yields an AlarmEventType, just not a named one.
        /// </summary>
        ManualMode = 11,
        AutoMode = 12,
        ExternalMode = 13,
        LocalMode = 14,
        MonitorMode = 15,

        ObjectForced = 21,
        ProtectionOn = 22,
        ProtectionForward = 23,
        ProtectionReverse = 24,
        ProtectionOff = 25,
        ProtectionOpen = 26,
        ProtectionClose = 27,

        Running = 31,
        RunningForward = 32,
        RunningReverse = 33,
        On = 34,
        Off = 35,
        Opened = 36,
        Closed = 37,

        MCCFault = 41,
        FieldFault = 42,
        DeviceFault = 43,
        FunctionalFault = 44,
        DeviationHi = 45,
        CurrentHi = 46,
        FeedbackError = 47,
        MaxTime = 48,

        BypassInterlock = 62,
        Simulation = 63,
        CMSLimitXHi = 101,
        CMSLimitYHi = 102,
        CMSLimitZHi = 103,
        CMSAlarm = 104,
    }

}
