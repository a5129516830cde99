/*
 * Maps each KpiFact value to the matching numeric property of a ViewCpaKpi (current, previous and
 * last readings) or of a Kpi, and averages lists of facts through those lookups. The single-fact
 * switch methods do the lookup, and the list overloads call them once per fact and combine the
 * results with LINQ's nullable Average. IsAggregatedKpiFacts works by reflection instead: it reads
 * a CpaGeneralSettingAttribute off the enum member and uses the name it gives to read a bool
 * property of a GeneralSetting. A fact with no arm in a switch reaches that switch's
 * NotImplementedException, so a new enum member must get an arm in each switch that should accept
 * it.
 */
using Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Extensions
{
    /// <summary>
    /// Stateless extension methods, so every call depends only on its arguments and the objects
    /// they point to.
    /// </summary>
    public static class KpiFactorExtensions
    {
        /// <summary>
        /// Reads the current-period value of one fact from the view property with the same name,
        /// lifted to float? where needed. Any KpiFact not listed below throws
        /// NotImplementedException rather than returning null, so callers can tell an unknown fact
        /// apart from a missing value.
        /// </summary>
        public static float? GetKpiFact(this ViewCpaKpi kpi, KpiFact kpiFact) => kpiFact switch
        {
            KpiFact.NormalAutoLocalSetpointChanges => kpi.NormalAutoLocalSetpointChanges,
            KpiFact.NormalAutomaticModeTime => kpi.NormalAutomaticModeTime,
            KpiFact.NormalAverageError => kpi.NormalAverageError,
            KpiFact.NormalIAE => kpi.NormalIAE,
            KpiFact.NormalIdealMode => kpi.NormalIdealMode,
            KpiFact.NormalManualOutputChanges => kpi.NormalManualOutputChanges,
            KpiFact.NormalModeChanges => kpi.NormalModeChanges,
            KpiFact.NormalOutputCPK => kpi.NormalOutputCPK,
            KpiFact.NormalOutputOutOfLimitsTime => kpi.NormalOutputOutOfLimitsTime,
            KpiFact.NormalOutputReversals => kpi.NormalOutputReversals,
            KpiFact.NormalOutputTravelOverRange => kpi.NormalOutputTravelOverRange,
            KpiFact.NormalOutputVariability => kpi.NormalOutputVariability,
            KpiFact.NormalProcessVariableCPK => kpi.NormalProcessVariableCPK,
            KpiFact.NormalProcessVariableOutOfLimitsTime => kpi.NormalProcessVariableOutOfLimitsTime,
            KpiFact.NormalProcessVariableReversals => kpi.NormalProcessVariableReversals,
            KpiFact.NormalProcessVariableTravelOverRange => kpi.NormalProcessVariableTravelOverRange,
            KpiFact.NormalProcessVariableVariability => kpi.NormalProcessVariableVariability,
            KpiFact.NormalProcessVariableVarianceOverRange => kpi.NormalProcessVariableVarianceOverRange,
            KpiFact.NormalSetpointCPK => kpi.NormalSetpointCPK,
            KpiFact.NormalSetpointCrossings => kpi.NormalSetpointCrossings,
            KpiFact.NormalSetpointReversals => kpi.NormalSetpointReversals,
            KpiFact.NormalSetpointTravelOverRange => kpi.NormalSetpointTravelOverRange,
            KpiFact.NormalSetpointVariability => kpi.NormalSetpointVariability,
            KpiFact.NormalAggregatedPerformance => kpi.NormalAggregatedPerformance,
            KpiFact.NormalProcessVariableDisturbance => kpi.NormalProcessVariableDisturbance,
            KpiFact.NormalSetpointDisturbance => kpi.NormalSetpointDisturbance,
            KpiFact.NormalOutputDisturbance => kpi.NormalOutputDisturbance,
            KpiFact.NormalProcessVariableSaturationTime => kpi.NormalProcessVariableSaturationTime,
            KpiFact.NormalOutputSaturationTime => kpi.NormalOutputSaturationTime,
            KpiFact.NormalOperationalFactor => kpi.NormalOperationalFactor,
            KpiFact.NormalProcessVariableCp => kpi.NormalProcessVariableCp,
            KpiFact.NormalControlUpTime => kpi.NormalControlUpTime,

            _ => throw new NotImplementedException($"No implementation for this CPA Kpi Fact: {kpiFact}"),
        };

        /// <summary>
        /// Same lookup as the current-value version but on the Previous-prefixed properties. The
        /// two saturation-time facts read the PreviousNormal...OutOfRangeLimitsTime properties, as
        /// there is no property with the fact's own name here.
        /// </summary>
        public static float? GetPreviousKpiFact(this ViewCpaKpi kpi, KpiFact kpiFact) => kpiFact switch
        {
            KpiFact.NormalAutoLocalSetpointChanges => kpi.PreviousNormalAutoLocalSetpointChanges,
            KpiFact.NormalAutomaticModeTime => kpi.PreviousNormalAutomaticModeTime,
            KpiFact.NormalAverageError => kpi.PreviousNormalAverageError,
            KpiFact.NormalIAE => kpi.PreviousNormalIAE,
            KpiFact.NormalIdealMode => kpi.PreviousNormalIdealMode,
            KpiFact.NormalManualOutputChanges => kpi.PreviousNormalManualOutputChanges,
            KpiFact.NormalModeChanges => kpi.PreviousNormalModeChanges,
            KpiFact.NormalOutputCPK => kpi.PreviousNormalOutputCPK,
            KpiFact.NormalOutputOutOfLimitsTime => kpi.PreviousNormalOutputOutOfLimitsTime,
            KpiFact.NormalOutputReversals => kpi.PreviousNormalOutputReversals,
            KpiFact.NormalOutputTravelOverRange => kpi.PreviousNormalOutputTravelOverRange,
            KpiFact.NormalOutputVariability => kpi.PreviousNormalOutputVariability,
            KpiFact.NormalProcessVariableCPK => kpi.PreviousNormalProcessVariableCPK,
            KpiFact.NormalProcessVariableOutOfLimitsTime => kpi.PreviousNormalProcessVariableOutOfLimitsTime,
            KpiFact.NormalProcessVariableReversals => kpi.PreviousNormalProcessVariableReversals,
            KpiFact.NormalProcessVariableTravelOverRange => kpi.PreviousNormalProcessVariableTravelOverRange,
            KpiFact.NormalProcessVariableVariability => kpi.PreviousNormalProcessVariableVariability,
            KpiFact.NormalProcessVariableVarianceOverRange => kpi.PreviousNormalProcessVariableVarianceOverRange,
            KpiFact.NormalSetpointCPK => kpi.PreviousNormalSetpointCPK,
            KpiFact.NormalSetpointCrossings => kpi.PreviousNormalSetpointCrossings,
            KpiFact.NormalSetpointReversals => kpi.PreviousNormalSetpointReversals,
            KpiFact.NormalSetpointTravelOverRange => kpi.PreviousNormalSetpointTravelOverRange,
            KpiFact.NormalSetpointVariability => kpi.PreviousNormalSetpointVariability,
            KpiFact.NormalAggregatedPerformance => kpi.PreviousNormalAggregatedPerformance,
            KpiFact.NormalProcessVariableDisturbance => kpi.PreviousNormalProcessVariableDisturbance,
            KpiFact.NormalSetpointDisturbance => kpi.PreviousNormalSetpointDisturbance,
            KpiFact.NormalOutputDisturbance => kpi.PreviousNormalOutputDisturbance,
            KpiFact.NormalProcessVariableSaturationTime => kpi.PreviousNormalProcessVariableOutOfRangeLimitsTime,
            KpiFact.NormalOutputSaturationTime => kpi.PreviousNormalOutputOutOfRangeLimitsTime,
            KpiFact.NormalOperationalFactor => kpi.PreviousNormalOperationalFactor,
            KpiFact.NormalProcessVariableCp => kpi.PreviousNormalProcessVariableCp,
            KpiFact.NormalControlUpTime => kpi.PreviousNormalControlUpTime,

            _ => throw new NotImplementedException($"No implementation for this CPA Kpi Fact: {kpiFact}"),
        };

        /// <summary>
        /// Same lookup on the Last-prefixed properties, with the two saturation-time facts again
        /// read from the ...OutOfRangeLimitsTime properties.
        /// </summary>
        public static float? GetLastKpiFact(this ViewCpaKpi kpi, KpiFact kpiFact) => kpiFact switch
        {
            KpiFact.NormalAutoLocalSetpointChanges => kpi.LastNormalAutoLocalSetpointChanges,
            KpiFact.NormalAutomaticModeTime => kpi.LastNormalAutomaticModeTime,
            KpiFact.NormalAverageError => kpi.LastNormalAverageError,
            KpiFact.NormalIAE => kpi.LastNormalIAE,
            KpiFact.NormalIdealMode => kpi.LastNormalIdealMode,
            KpiFact.NormalManualOutputChanges => kpi.LastNormalManualOutputChanges,
            KpiFact.NormalModeChanges => kpi.LastNormalModeChanges,
            KpiFact.NormalOutputCPK => kpi.LastNormalOutputCPK,
            KpiFact.NormalOutputOutOfLimitsTime => kpi.LastNormalOutputOutOfLimitsTime,
            KpiFact.NormalOutputReversals => kpi.LastNormalOutputReversals,
            KpiFact.NormalOutputTravelOverRange => kpi.LastNormalOutputTravelOverRange,
            KpiFact.NormalOutputVariability => kpi.LastNormalOutputVariability,
            KpiFact.NormalProcessVariableCPK => kpi.LastNormalProcessVariableCPK,
            KpiFact.NormalProcessVariableOutOfLimitsTime => kpi.LastNormalProcessVariableOutOfLimitsTime,
            KpiFact.NormalProcessVariableReversals => kpi.LastNormalProcessVariableReversals,
            KpiFact.NormalProcessVariableTravelOverRange => kpi.LastNormalProcessVariableTravelOverRange,
            KpiFact.NormalProcessVariableVariability => kpi.LastNormalProcessVariableVariability,
            KpiFact.NormalProcessVariableVarianceOverRange => kpi.LastNormalProcessVariableVarianceOverRange,
            KpiFact.NormalSetpointCPK => kpi.LastNormalSetpointCPK,
            KpiFact.NormalSetpointCrossings => kpi.LastNormalSetpointCrossings,
            KpiFact.NormalSetpointReversals => kpi.LastNormalSetpointReversals,
            KpiFact.NormalSetpointTravelOverRange => kpi.LastNormalSetpointTravelOverRange,
            KpiFact.NormalSetpointVariability => kpi.LastNormalSetpointVariability,
            KpiFact.NormalAggregatedPerformance => kpi.LastNormalAggregatedPerformance,
            KpiFact.NormalProcessVariableDisturbance => kpi.LastNormalProcessVariableDisturbance,
            KpiFact.NormalSetpointDisturbance => kpi.LastNormalSetpointDisturbance,
            KpiFact.NormalOutputDisturbance => kpi.LastNormalOutputDisturbance,
            KpiFact.NormalProcessVariableSaturationTime => kpi.LastNormalProcessVariableOutOfRangeLimitsTime,
            KpiFact.NormalOutputSaturationTime => kpi.LastNormalOutputOutOfRangeLimitsTime,
            KpiFact.NormalOperationalFactor => kpi.LastNormalOperationalFactor,
            KpiFact.NormalProcessVariableCp => kpi.LastNormalProcessVariableCp,
            KpiFact.NormalControlUpTime => kpi.LastNormalControlUpTime,

            _ => throw new NotImplementedException($"No implementation for this CPA Kpi Fact: {kpiFact}"),
        };

        /// <summary>
        /// Averages the current values of several facts. The nullable Average skips null values and
        /// returns null when the list is empty or every value is null. Example: facts whose values
        /// are 2, null and 4 give (2 + 4) / 2 = 3, not 6 / 3 = 2. A fact with no switch arm throws
        /// as soon as Average reaches it, so one bad entry fails the whole call.
        /// </summary>
        public static float? GetKpiFact(this ViewCpaKpi kpi, IList<KpiFact> kpiFact) =>
            kpiFact.Select(fact => kpi.GetKpiFact(fact)).Average();

        /// <summary>
        /// Averages the previous-period values with the same null-skipping rule, so the result
        /// stays comparable with the current-value average for the same list.
        /// </summary>
        public static float? GetPreviousKpiFact(this ViewCpaKpi kpi, IList<KpiFact> kpiFact) =>
            kpiFact.Select(fact => kpi.GetPreviousKpiFact(fact)).Average();

        /// <summary>
        /// Averages the last values with the same rules: nulls are skipped, and an empty or
        /// all-null list gives null.
        /// </summary>
        public static float? GetLastKpiFact(this ViewCpaKpi kpi, IList<KpiFact> kpiFact) =>
            kpiFact.Select(fact => kpi.GetLastKpiFact(fact)).Average();

        /// <summary>
        /// Lookup on a Kpi rather than a view. There is no arm for NormalAggregatedPerformance, so
        /// that fact throws NotImplementedException here even though the view versions accept it.
        /// The saturation-time facts read the ...OutOfRangeLimitsTime properties.
        /// </summary>
        public static float? GetKpiFact(this Kpi kpi, KpiFact kpiFact) => kpiFact switch
        {
            KpiFact.NormalAutoLocalSetpointChanges => kpi.NormalAutoLocalSetpointChanges,
            KpiFact.NormalAutomaticModeTime => kpi.NormalAutomaticModeTime,
            KpiFact.NormalAverageError => kpi.NormalAverageError,
            KpiFact.NormalIAE => kpi.NormalIAE,
            KpiFact.NormalIdealMode => kpi.NormalIdealMode,
            KpiFact.NormalManualOutputChanges => kpi.NormalManualOutputChanges,
            KpiFact.NormalModeChanges => kpi.NormalModeChanges,
            KpiFact.NormalOutputCPK => kpi.NormalOutputCPK,
            KpiFact.NormalOutputOutOfLimitsTime => kpi.NormalOutputOutOfLimitsTime,
            KpiFact.NormalOutputReversals => kpi.NormalOutputReversals,
            KpiFact.NormalOutputTravelOverRange => kpi.NormalOutputTravelOverRange,
            KpiFact.NormalOutputVariability => kpi.NormalOutputVariability,
            KpiFact.NormalProcessVariableCPK => kpi.NormalProcessVariableCPK,
            KpiFact.NormalProcessVariableOutOfLimitsTime => kpi.NormalProcessVariableOutOfLimitsTime,
            KpiFact.NormalProcessVariableReversals => kpi.NormalProcessVariableReversals,
            KpiFact.NormalProcessVariableTravelOverRange => kpi.NormalProcessVariableTravelOverRange,
            KpiFact.NormalProcessVariableVariability => kpi.NormalProcessVariableVariability,
            KpiFact.NormalProcessVariableVarianceOverRange => kpi.NormalProcessVariableVarianceOverRange,
            KpiFact.NormalSetpointCPK => kpi.NormalSetpointCPK,
            KpiFact.NormalSetpointCrossings => kpi.NormalSetpointCrossings,
            KpiFact.NormalSetpointReversals => kpi.NormalSetpointReversals,
            KpiFact.NormalSetpointTravelOverRange => kpi.NormalSetpointTravelOverRange,
            KpiFact.NormalSetpointVariability => kpi.NormalSetpointVariability,
            KpiFact.NormalProcessVariableDisturbance => kpi.NormalProcessVariableDisturbance,
            KpiFact.NormalSetpointDisturbance => kpi.NormalSetpointDisturbance,
            KpiFact.NormalOutputDisturbance => kpi.NormalOutputDisturbance,
            KpiFact.NormalProcessVariableSaturationTime => kpi.NormalProcessVariableOutOfRangeLimitsTime,
            KpiFact.NormalOutputSaturationTime => kpi.NormalOutputOutOfRangeLimitsTime,
            KpiFact.NormalOperationalFactor => kpi.NormalOperationalFactor,
            KpiFact.NormalProcessVariableCp => kpi.NormalProcessVariableCp,
            KpiFact.NormalControlUpTime => kpi.NormalControlUpTime,

            _ => throw new NotImplementedException($"No implementation for this CPA Kpi Fact: {kpiFact}"),
        };

        /// <summary>
        /// Averages several facts on a Kpi with the same null-skipping Average. A list that
        /// includes NormalAggregatedPerformance throws, because the single-fact lookup has no arm
        /// for it.
        /// </summary>
        public static float? GetKpiFact(this Kpi kpi, IList<KpiFact> kpiFact) =>
            kpiFact.Select(fact => kpi.GetKpiFact(fact)).Average();

        /// <summary>
        /// Tells whether a fact counts as aggregated under the given settings. A fact counts only
        /// if its enum member carries a CpaGeneralSettingAttribute and the GeneralSetting property
        /// named by that attribute holds true.
        /// </summary>
        public static bool IsAggregatedKpiFacts(this KpiFact kpiFact, GeneralSetting generalSetting)
        {
            // Finds the enum member whose name matches the value and reads its
            // CpaGeneralSettingAttribute directly (inherit is false). SingleOrDefault throws if
            // the member carries more than one such attribute. A number with no named member gives
            // no MemberInfo, so the call on the null result throws.
            var cpaGeneralSettingAttr = kpiFact.GetType().GetMember(kpiFact.ToString()).FirstOrDefault().GetCustomAttributes(typeof(CpaGeneralSettingAttribute), false).Cast<CpaGeneralSettingAttribute>().SingleOrDefault();

            if (cpaGeneralSettingAttr == null)
            {
                // Facts without the attribute are never aggregated, and GeneralSetting is not read
                // for them.
                return false;
            }

            // Matches the property by exact, case-sensitive name among the public instance
            // properties of the runtime type of generalSetting, so a renamed property stops
            // matching without any compile-time error.
            var toReturn = Array.Find(generalSetting.GetType().GetProperties(), pinfo => pinfo.Name == cpaGeneralSettingAttr.GetPropertyName());
            // The value read by reflection is unboxed straight to bool, so the matched property
            // must hold a bool. Whether the fact is aggregated can change at run time, as the
            // GeneralSetting instance's values change.
            return (bool)toReturn?.GetValue(generalSetting, null);
        }
    }
}
