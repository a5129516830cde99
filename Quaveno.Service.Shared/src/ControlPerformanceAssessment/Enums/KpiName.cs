/*
 * Names the control performance KPIs a second time, numbered 2 to 33. Each member has a Display
 * attribute whose Name is mostly the member name and whose Description is a spaced phrase starting
 * with Normal. No ResourceType is set, so Name and Description are shown as literal text rather
 * than looked up as resource keys. The numbers differ from KpiFact's, so the two cannot be
 * converted by integer cast.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    /// <summary>
    /// Numbering starts at 2, so 0 and 1 have no member and default(KpiName) is not a defined KPI.
    /// </summary>
    public enum KpiName
    {
        [Display(Name = nameof(AutomaticModeTime), Description = "Normal Automatic Mode Time")]
        AutomaticModeTime = 2,
        [Display(Name = nameof(IdealMode), Description = "Normal Ideal Mode")]
        IdealMode = 3,
        [Display(Name = nameof(AverageError), Description = "Normal Average Error")]
        AverageError = 4,
        [Display(Name = nameof(ProcessVariableVariability), Description = "Normal Process Variable Variability")]
        ProcessVariableVariability = 5,
        [Display(Name = nameof(ProcessVariableVarianceOverRange), Description = "Normal Process Variable Variance Over Range")]
        ProcessVariableVarianceOverRange = 6,
        [Display(Name = nameof(SetpointVariability), Description = "Normal Setpoint Variability")]
        SetpointVariability = 7,
        [Display(Name = nameof(OutputVariability), Description = "Normal Output Variability")]
        OutputVariability = 8,
        [Display(Name = nameof(ProcessVariableTravelOverRange), Description = "Normal Process Variable Travel Over Range")]
        ProcessVariableTravelOverRange = 9,
        [Display(Name = nameof(SetpointTravelOverRange), Description = "Normal Setpoint Travel Over Range")]
        SetpointTravelOverRange = 10,
        [Display(Name = nameof(OutputTravelOverRange), Description = "Normal Output Travel Over Range")]
        OutputTravelOverRange = 11,
        [Display(Name = nameof(ProcessVariableCpk), Description = "Normal Process Variable CPK")]
        ProcessVariableCpk = 12,
        /// <summary>
        /// Display Name is SetpointCPK, not the member name SetpointCpk, so matching on Display
        /// Name needs the upper-case form; OutputCpk and Iae below do the same with OutputCPK and
        /// IAE.
        /// </summary>
        [Display(Name = "SetpointCPK", Description = "Normal Setpoint CPK")]
        SetpointCpk = 13,
        [Display(Name = "OutputCPK", Description = "Normal Output CPK")]
        OutputCpk = 14,
        [Display(Name = nameof(ProcessVariableOutOfLimitsTime), Description = "Normal Process Variable Out Of Limits Time")]
        ProcessVariableOutOfLimitsTime = 15,
        [Display(Name = nameof(OutputOutOfLimitsTime), Description = "Normal Output Out Of Limits Time")]
        OutputOutOfLimitsTime = 16,
        [Display(Name = nameof(ModeChanges), Description = "Normal Mode Changes")]
        ModeChanges = 17,
        [Display(Name = nameof(AutoLocalSetpointChanges), Description = "Normal Auto Local Setpoint Changes")]
        AutoLocalSetpointChanges = 18,
        [Display(Name = nameof(ManualOutputChanges), Description = "Normal Manual Output Changes")]
        ManualOutputChanges = 19,
        [Display(Name = nameof(SetpointCrossings), Description = "Normal Setpoint Crossings")]
        SetpointCrossings = 20,
        [Display(Name = "IAE", Description = "Normal IAE")]
        Iae = 21,
        [Display(Name = nameof(ProcessVariableReversals), Description = "Normal Process Variable Reversals")]
        ProcessVariableReversals = 22,
        [Display(Name = nameof(SetpointReversals), Description = "Normal Setpoint Reversals")]
        SetpointReversals = 23,
        [Display(Name = nameof(OutputReversals), Description = "Normal Output Reversals")]
        OutputReversals = 24,
        [Display(Name = nameof(ProcessVariableDisturbance), Description = "Normal Process Variable Disturbance")]
        ProcessVariableDisturbance = 25,
        [Display(Name = nameof(SetpointDisturbance), Description = "Normal Setpoint Disturbance")]
        SetpointDisturbance = 26,
        [Display(Name = nameof(OutputDisturbance), Description = "Normal Output Disturbance")]
        OutputDisturbance = 27,
        /// <summary>
        /// The numbers jump from 27 to 29, so Enum.IsDefined returns false for 28 and a cast from
        /// 28 gives an unnamed value.
        /// </summary>
        [Display(Name = nameof(ProcessVariableSaturationTime), Description = "Normal Process Variable Saturation Time")]
        ProcessVariableSaturationTime = 29,
        [Display(Name = nameof(OutputSaturationTime), Description = "Normal Output Saturation Time")]
        OutputSaturationTime = 30,
        [Display(Name = nameof(OperationalFactor), Description = "Normal Operational Factor")]
        OperationalFactor = 31,
        [Display(Name = nameof(ProcessVariableCp), Description = "Normal Process Variable Cp")]
        ProcessVariableCp = 32,
        [Display(Name = nameof(ControlUpTime), Description = "Normal Control Up Time")]
        ControlUpTime = 33
    }
}
