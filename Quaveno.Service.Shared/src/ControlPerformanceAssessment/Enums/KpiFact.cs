/*
 * Lists the control performance KPIs as values 0 to 31. Every member carries a
 * LocalizedDescription key from Strings, and every member but one also carries a CpaGeneralSetting
 * key string. Code that reads these attributes can map a KPI value to localized display text and
 * to a setting name. Lookups of this kind match the attribute strings, not the member names. These
 * numbers do not line up with KpiName's, so the two enums cannot be converted into each other by
 * casting the integer.
 */
using Ralronix.Domain.Common.Attributes;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    /// <summary>
    /// Values run 0 to 31 with no gaps, in an order different from KpiName: NormalIdealMode is 2
    /// here, while IdealMode is 3 there.
    /// </summary>
    public enum KpiFact
    {
        /// <summary>
        /// The setting key is the member name without its Normal prefix, so NormalAverageError maps
        /// to AverageError; members 27 to 31 below work differently.
        /// </summary>
        [LocalizedDescription(nameof(Strings.NormalAverageError), typeof(Strings))]
        [CpaGeneralSetting("AverageError")]
        NormalAverageError = 0,
        [LocalizedDescription(nameof(Strings.NormalAutomaticModeTime), typeof(Strings))]
        [CpaGeneralSetting("AutomaticModeTime")]
        NormalAutomaticModeTime = 1,
        [LocalizedDescription(nameof(Strings.NormalIdealMode), typeof(Strings))]
        [CpaGeneralSetting("IdealMode")]
        NormalIdealMode = 2,
        [LocalizedDescription(nameof(Strings.NormalProcessVariableVariability), typeof(Strings))]
        [CpaGeneralSetting("ProcessVariableVariability")]
        NormalProcessVariableVariability = 3,
        [LocalizedDescription(nameof(Strings.NormalProcessVariableVarianceOverRange), typeof(Strings))]
        [CpaGeneralSetting("ProcessVariableVarianceOverRange")]
        NormalProcessVariableVarianceOverRange = 4,
        [LocalizedDescription(nameof(Strings.NormalSetpointVariability), typeof(Strings))]
        [CpaGeneralSetting("SetpointVariability")]
        NormalSetpointVariability = 5,
        [LocalizedDescription(nameof(Strings.NormalOutputVariability), typeof(Strings))]
        [CpaGeneralSetting("OutputVariability")]
        NormalOutputVariability = 6,
        [LocalizedDescription(nameof(Strings.NormalProcessVariableTravelOverRange), typeof(Strings))]
        [CpaGeneralSetting("ProcessVariableTravelOverRange")]
        NormalProcessVariableTravelOverRange = 7,
        [LocalizedDescription(nameof(Strings.NormalSetpointTravelOverRange), typeof(Strings))]
        [CpaGeneralSetting("SetpointTravelOverRange")]
        NormalSetpointTravelOverRange = 8,
        [LocalizedDescription(nameof(Strings.NormalOutputTravelOverRange), typeof(Strings))]
        [CpaGeneralSetting("OutputTravelOverRange")]
        NormalOutputTravelOverRange = 9,
        /// <summary>
        /// The setting key ends in Cpk while the member and description key use CPK, so a match on
        /// the setting string must use the mixed-case form shown.
        /// </summary>
        [LocalizedDescription(nameof(Strings.NormalProcessVariableCPK), typeof(Strings))]
        [CpaGeneralSetting("ProcessVariableCpk")]
        NormalProcessVariableCPK = 10,
        [LocalizedDescription(nameof(Strings.NormalSetpointCPK), typeof(Strings))]
        [CpaGeneralSetting("SetpointCpk")]
        NormalSetpointCPK = 11,
        [LocalizedDescription(nameof(Strings.NormalOutputCPK), typeof(Strings))]
        [CpaGeneralSetting("OutputCpk")]
        NormalOutputCPK = 12,
        [LocalizedDescription(nameof(Strings.NormalProcessVariableOutOfLimitsTime), typeof(Strings))]
        [CpaGeneralSetting("ProcessVariableOutOfLimitsTime")]
        NormalProcessVariableOutOfLimitsTime = 13,
        [LocalizedDescription(nameof(Strings.NormalOutputOutOfLimitsTime), typeof(Strings))]
        [CpaGeneralSetting("OutputOutOfLimitsTime")]
        NormalOutputOutOfLimitsTime = 14,
        [LocalizedDescription(nameof(Strings.NormalModeChanges), typeof(Strings))]
        [CpaGeneralSetting("ModeChanges")]
        NormalModeChanges = 15,
        [LocalizedDescription(nameof(Strings.NormalAutoLocalSetpointChanges), typeof(Strings))]
        [CpaGeneralSetting("AutoLocalSetpointChanges")]
        NormalAutoLocalSetpointChanges = 16,
        [LocalizedDescription(nameof(Strings.NormalManualOutputChanges), typeof(Strings))]
        [CpaGeneralSetting("ManualOutputChanges")]
        NormalManualOutputChanges = 17,
        [LocalizedDescription(nameof(Strings.NormalSetpointCrossings), typeof(Strings))]
        [CpaGeneralSetting("SetpointCrossings")]
        NormalSetpointCrossings = 18,
        /// <summary>
        /// The setting key Iae is mixed case, while the member and description key use IAE.
        /// </summary>
        [LocalizedDescription(nameof(Strings.NormalIAE), typeof(Strings))]
        [CpaGeneralSetting("Iae")]
        NormalIAE = 19,
        [LocalizedDescription(nameof(Strings.NormalProcessVariableReversals), typeof(Strings))]
        [CpaGeneralSetting("ProcessVariableReversals")]
        NormalProcessVariableReversals = 20,
        [LocalizedDescription(nameof(Strings.NormalSetpointReversals), typeof(Strings))]
        [CpaGeneralSetting("SetpointReversals")]
        NormalSetpointReversals = 21,
        [LocalizedDescription(nameof(Strings.NormalOutputReversals), typeof(Strings))]
        [CpaGeneralSetting("OutputReversals")]
        NormalOutputReversals = 22,
        /// <summary>
        /// The only member without a CpaGeneralSetting attribute, so code reading that attribute
        /// finds nothing for this value.
        /// </summary>
        [LocalizedDescription(nameof(Strings.NormalAggregatedPerformance), typeof(Strings))]
        NormalAggregatedPerformance = 23,
        /// <summary>
        /// From here the two attributes appear in the opposite order; attribute order has no effect
        /// when an attribute is fetched by its type.
        /// </summary>
        [CpaGeneralSetting("ProcessVariableDisturbance")]
        [LocalizedDescription(nameof(Strings.NormalProcessVariableDisturbance), typeof(Strings))]
        NormalProcessVariableDisturbance = 24,
        [CpaGeneralSetting("SetpointDisturbance")]
        [LocalizedDescription(nameof(Strings.NormalSetpointDisturbance), typeof(Strings))]
        NormalSetpointDisturbance = 25,
        [CpaGeneralSetting("OutputDisturbance")]
        [LocalizedDescription(nameof(Strings.NormalOutputDisturbance), typeof(Strings))]
        NormalOutputDisturbance = 26,
        /// <summary>
        /// From this member to the end, the setting key keeps the Normal prefix and equals the
        /// member name, unlike the keys above.
        /// </summary>
        [CpaGeneralSetting("NormalProcessVariableSaturationTime")]
        [LocalizedDescription(nameof(Strings.NormalProcessVariableSaturationTime), typeof(Strings))]
        NormalProcessVariableSaturationTime = 27,
        [CpaGeneralSetting("NormalOutputSaturationTime")]
        [LocalizedDescription(nameof(Strings.NormalOutputSaturationTime), typeof(Strings))]
        NormalOutputSaturationTime = 28,
        [CpaGeneralSetting("NormalOperationalFactor")]
        [LocalizedDescription(nameof(Strings.NormalOperationalFactor), typeof(Strings))]
        NormalOperationalFactor = 29,
        [CpaGeneralSetting("NormalProcessVariableCp")]
        [LocalizedDescription(nameof(Strings.NormalProcessVariableCp), typeof(Strings))]
        NormalProcessVariableCp = 30,
        [CpaGeneralSetting("NormalControlUpTime")]
        [LocalizedDescription(nameof(Strings.NormalControlUpTime), typeof(Strings))]
        NormalControlUpTime = 31
    }
}
