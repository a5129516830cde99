/*
 * Holds absolute limits for a fixed set of 32 control-loop indicators and copies the entered ones
 * onto a tag's settings. Each limit is a nullable float, where null means not entered.
 * UpdateLimits copies the limit entry type, then each non-null limit it maps, widened to double,
 * onto the matching indicator object under the tag's CpaTagInfo. AreAllKpisNull, AreAnyKpisNull
 * and KpisThatAreNull only read the same 32 properties and change nothing. Calling them before
 * UpdateLimits is therefore optional and does not affect what is written. The only state involved
 * is the public properties, so a caller can set them in any order before calling any method.
 */
using Quaveno.Service.Shared.Configuration;
using GalraTec;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Text;

namespace Quaveno.Service.Client.Core.Api
{
    /// <summary>
    /// Fody weaves INotifyPropertyChanged into this class, so each property setter raises
    /// PropertyChanged. A null Abs value means no absolute limit has been entered for that
    /// indicator.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class CpaAbsKpiLimitGenerator
    {
        public int Id { get; set; }

        /// <summary>
        /// A DateTime is a value type, so a new instance holds DateTime.MinValue here until
        /// something assigns it. No method in this class reads or writes it.
        /// </summary>
        public DateTime LimitEditedTimestamp { get; set; }

        /// <summary>
        /// UpdateLimits copies this value onto the tag's info together with the limits.
        /// </summary>
        public LimitEntryType LimitUpdateType { get; set; }

        /// <summary>
        /// These are the 32 nullable limits. AreAllKpisNull, KpisThatAreNull and AreAnyKpisNull
        /// each list all of them by hand, so a new indicator has to be added to all three.
        /// </summary>
        public float? AbsAutomaticModeTime { get; set; }
        public float? AbsIdealModeTime { get; set; }
        public float? AbsAverageError { get; set; }
        public float? AbsProcessVariableVariability { get; set; }
        public float? AbsProcessVariableVarianceOverRange { get; set; }
        public float? AbsSetpointVariability { get; set; }
        public float? AbsOutputVariability { get; set; }
        public float? AbsProcessVariableTravelOverRange { get; set; }
        public float? AbsSetpointTravelOverRange { get; set; }
        public float? AbsOutputTravelOverRange { get; set; }
        /// <summary>
        /// UpdateLimits writes this to ProcessVariableCpk. The tag side spells Cpk in mixed case,
        /// and SetpointCpk and OutputCpk follow the same pattern.
        /// </summary>
        public float? AbsProcessVariableCPK { get; set; }
        public float? AbsSetpointCPK { get; set; }
        public float? AbsOutputCPK { get; set; }
        public float? AbsProcessVariableOutOfLimitsTime { get; set; }
        public float? AbsOutputOutOfLimitsTime { get; set; }
        public float? AbsModeChanges { get; set; }
        public float? AbsAutoLocalSetpointChanges { get; set; }
        public float? AbsManualOutputChanges { get; set; }
        public float? AbsSetpointCrossings { get; set; }
        /// <summary>
        /// UpdateLimits writes this value to the tag info's Iae member.
        /// </summary>
        public float? AbsIAE { get; set; }
        public float? AbsProcessVariableReversals { get; set; }
        public float? AbsSetpointReversals { get; set; }
        public float? AbsOutputReversals { get; set; }
        public float? AbsAverageRelativeError { get; set; }
        public float? AbsProcessVariableDisturbance { get; set; }
        public float? AbsSetpointDisturbance { get; set; }
        public float? AbsOutputDisturbance { get; set; }
        /// <summary>
        /// The three query methods check this property, but UpdateLimits has no assignment for it.
        /// </summary>
        public float? AbsHarris { get; set; }
        public float? AbsAverageSpanRelativeError { get; set; }
        public float? AbsProcessVariableOutOfRangeLimitsTime { get; set; }
        public float? AbsOutputOutOfRangeLimitsTime { get; set; }
        public float? AbsProcessVariableCp { get; set; }

        /// <summary>
        /// Writes the limits onto the tag's indicator settings. The tag, its CpaTagInfo and every
        /// indicator object assigned below must be non-null, or a NullReferenceException is thrown
        /// partway through. Only the indicators assigned here are written, and the rest keep their
        /// current limits.
        /// </summary>
        public void UpdateLimits(CpaKpiTagLimitGenerator tag)
        {
            //Update with the limit entry type
            tag.CpaTagInfo.LimitUpdateType = LimitUpdateType;

            if (AbsAutomaticModeTime != null) tag.CpaTagInfo.AutomaticModeTime.Limit = Convert.ToDouble(AbsAutomaticModeTime);
            // The tag-side member is IdealMode, not IdealModeTime.
            if (AbsIdealModeTime != null) tag.CpaTagInfo.IdealMode.Limit = Convert.ToDouble(AbsIdealModeTime);
            // Each line is independent: a null property leaves that one indicator untouched while
            // the lines before and after still write. For example, setting only AbsAverageError
            // and AbsIAE changes exactly two tag limits.
            if (AbsAverageError != null) tag.CpaTagInfo.AverageError.Limit = Convert.ToDouble(AbsAverageError);
            if (AbsProcessVariableVariability != null) tag.CpaTagInfo.ProcessVariableVariability.Limit = Convert.ToDouble(AbsProcessVariableVariability);
            if (AbsProcessVariableVarianceOverRange != null) tag.CpaTagInfo.ProcessVariableVarianceOverRange.Limit = Convert.ToDouble(AbsProcessVariableVarianceOverRange);
            if (AbsSetpointVariability != null) tag.CpaTagInfo.SetpointVariability.Limit = Convert.ToDouble(AbsSetpointVariability);
            if (AbsOutputVariability != null) tag.CpaTagInfo.OutputVariability.Limit = Convert.ToDouble(AbsOutputVariability);
            if (AbsProcessVariableTravelOverRange != null) tag.CpaTagInfo.ProcessVariableTravelOverRange.Limit = Convert.ToDouble(AbsProcessVariableTravelOverRange);
            if (AbsSetpointTravelOverRange != null) tag.CpaTagInfo.SetpointTravelOverRange.Limit = Convert.ToDouble(AbsSetpointTravelOverRange);
            if (AbsOutputTravelOverRange != null) tag.CpaTagInfo.OutputTravelOverRange.Limit = Convert.ToDouble(AbsOutputTravelOverRange);
            // The property name uses CPK in capitals, while the tag member is Cpk. A search for
            // one spelling will not find the other.
            if (AbsProcessVariableCPK != null) tag.CpaTagInfo.ProcessVariableCpk.Limit = Convert.ToDouble(AbsProcessVariableCPK);
            if (AbsSetpointCPK != null) tag.CpaTagInfo.SetpointCpk.Limit = Convert.ToDouble(AbsSetpointCPK);
            if (AbsOutputCPK != null) tag.CpaTagInfo.OutputCpk.Limit = Convert.ToDouble(AbsOutputCPK);
            if (AbsProcessVariableOutOfLimitsTime != null) tag.CpaTagInfo.ProcessVariableOutOfLimitsTime.Limit = Convert.ToDouble(AbsProcessVariableOutOfLimitsTime);
            if (AbsOutputOutOfLimitsTime != null) tag.CpaTagInfo.OutputOutOfLimitsTime.Limit = Convert.ToDouble(AbsOutputOutOfLimitsTime);
            if (AbsModeChanges != null) tag.CpaTagInfo.ModeChanges.Limit = Convert.ToDouble(AbsModeChanges);
            if (AbsAutoLocalSetpointChanges != null) tag.CpaTagInfo.AutoLocalSetpointChanges.Limit = Convert.ToDouble(AbsAutoLocalSetpointChanges);
            if (AbsManualOutputChanges != null) tag.CpaTagInfo.ManualOutputChanges.Limit = Convert.ToDouble(AbsManualOutputChanges);
            if (AbsSetpointCrossings != null) tag.CpaTagInfo.SetpointCrossings.Limit = Convert.ToDouble(AbsSetpointCrossings);
            if (AbsIAE != null) tag.CpaTagInfo.Iae.Limit = Convert.ToDouble(AbsIAE);
            if (AbsProcessVariableReversals != null) tag.CpaTagInfo.ProcessVariableReversals.Limit = Convert.ToDouble(AbsProcessVariableReversals);
            // These two assignments appear in a different order from the property declarations.
            // The order does not matter, because each line writes a different indicator.
            if (AbsProcessVariableOutOfRangeLimitsTime != null) tag.CpaTagInfo.ProcessVariableOutOfRangeLimitsTime.Limit = Convert.ToDouble(AbsProcessVariableOutOfRangeLimitsTime);
            if (AbsProcessVariableCp != null) tag.CpaTagInfo.ProcessVariableCp.Limit = Convert.ToDouble(AbsProcessVariableCp);
            if (AbsProcessVariableDisturbance != null) tag.CpaTagInfo.ProcessVariableDisturbance.Limit = Convert.ToDouble(AbsProcessVariableDisturbance);
            if (AbsSetpointDisturbance != null) tag.CpaTagInfo.SetpointDisturbance.Limit = Convert.ToDouble(AbsSetpointDisturbance);
            // No line here writes AbsSetpointReversals, AbsOutputReversals,
            // AbsAverageRelativeError, AbsHarris, AbsAverageSpanRelativeError or
            // AbsOutputOutOfRangeLimitsTime. If only those are set, AreAllKpisNull returns false,
            // yet this method changes nothing but LimitUpdateType on the tag.
            if (AbsOutputDisturbance != null) tag.CpaTagInfo.OutputDisturbance.Limit = Convert.ToDouble(AbsOutputDisturbance);
        }

        /// <summary>
        /// Because it is nested, code outside this class refers to it as
        /// CpaAbsKpiLimitGenerator.LimitGeneratorCpaKPI.
        /// </summary>
        public class LimitGeneratorCpaKPI
        {
            public string Name { get; set; }
            /// <summary>
            /// Default is a non-nullable float, so it is 0 until assigned. Only NewLimit can hold
            /// null, which lets that property be left empty.
            /// </summary>
            public float Default { get; set; }
            public float? NewLimit { get; set; }
        }

        /// <summary>
        /// Checks if all abs KPIs are null
        /// </summary>
        /// <returns></returns>
        public bool AreAllKpisNull()
        {
            // Returns false at the first limit that is set. It returns true only when all 32 are
            // null, so an object with no limits entered gives true.
            if (AbsAverageRelativeError != null) return false;
            // The checks start with AbsAverageRelativeError, while the other two query methods
            // test it near the end. The order only changes which check ends the method early,
            // never the result.
            if (AbsProcessVariableDisturbance != null) return false;
            if (AbsSetpointDisturbance != null) return false;
            if (AbsOutputDisturbance != null) return false;
            if (AbsHarris != null) return false;
            if (AbsAverageSpanRelativeError != null) return false;
            if (AbsAutomaticModeTime != null) return false;
            if (AbsIdealModeTime != null) return false;
            if (AbsAverageError != null) return false;
            if (AbsProcessVariableVariability != null) return false;
            if (AbsProcessVariableVarianceOverRange != null) return false;
            if (AbsSetpointVariability != null) return false;
            if (AbsOutputVariability != null) return false;
            if (AbsProcessVariableTravelOverRange != null) return false;
            if (AbsSetpointTravelOverRange != null) return false;
            if (AbsOutputTravelOverRange != null) return false;
            if (AbsProcessVariableCPK != null) return false;
            if (AbsSetpointCPK != null) return false;
            if (AbsOutputCPK != null) return false;
            if (AbsProcessVariableOutOfLimitsTime != null) return false;
            if (AbsOutputOutOfLimitsTime != null) return false;
            if (AbsModeChanges != null) return false;
            if (AbsAutoLocalSetpointChanges != null) return false;
            if (AbsManualOutputChanges != null) return false;
            if (AbsSetpointCrossings != null) return false;
            if (AbsIAE != null) return false;
            if (AbsProcessVariableReversals != null) return false;
            if (AbsSetpointReversals != null) return false;
            if (AbsOutputReversals != null) return false;
            if (AbsProcessVariableOutOfRangeLimitsTime != null) return false;
            if (AbsOutputOutOfRangeLimitsTime != null) return false;
            // Example: with only AbsProcessVariableCp set, all 31 earlier checks fall through and
            // the method returns false here at the last one.
            if (AbsProcessVariableCp != null) return false;
            // Reached only when all 32 properties are null. In that case AreAnyKpisNull also
            // returns true, and KpisThatAreNull returns all 32 names.
            return true;
        }

        /// <summary>
        /// Returns the names of the unset limits as one comma-separated string, or an empty string
        /// when every limit is set.
        /// </summary>
        public string KpisThatAreNull()
        {
            // The names are literal strings rather than nameof, so renaming a property does not
            // change the text reported here.
            StringBuilder sb = new StringBuilder();
            // Every name is appended with its comma already attached. The builder therefore always
            // ends in a comma whenever at least one name was added, and the trim below depends on
            // that.
            if (AbsProcessVariableDisturbance == null) sb.Append("AbsProcessVariableDisturbance,");
            if (AbsSetpointDisturbance == null) sb.Append("AbsSetpointDisturbance,");
            if (AbsOutputDisturbance == null) sb.Append("AbsOutputDisturbance,");
            if (AbsHarris == null) sb.Append("AbsHarris,");
            if (AbsAverageSpanRelativeError == null) sb.Append("AbsAverageSpanRelativeError,");
            if (AbsAutomaticModeTime == null) sb.Append("AbsAutomaticModeTime,");
            if (AbsIdealModeTime == null) sb.Append("AbsIdealModeTime,");
            if (AbsAverageError == null) sb.Append("AbsAverageError,");
            if (AbsProcessVariableVariability == null) sb.Append("AbsProcessVariableVariability,");
            if (AbsProcessVariableVarianceOverRange == null) sb.Append("AbsProcessVariableVarianceOverRange,");
            if (AbsSetpointVariability == null) sb.Append("AbsSetpointVariability,");
            if (AbsOutputVariability == null) sb.Append("AbsOutputVariability,");
            if (AbsProcessVariableTravelOverRange == null) sb.Append("AbsProcessVariableTravelOverRange,");
            if (AbsSetpointTravelOverRange == null) sb.Append("AbsSetpointTravelOverRange,");
            if (AbsOutputTravelOverRange == null) sb.Append("AbsOutputTravelOverRange,");
            if (AbsProcessVariableCPK == null) sb.Append("AbsProcessVariableCPK,");
            if (AbsSetpointCPK == null) sb.Append("AbsSetpointCPK,");
            if (AbsOutputCPK == null) sb.Append("AbsOutputCPK,");
            if (AbsProcessVariableOutOfLimitsTime == null) sb.Append("AbsProcessVariableOutOfLimitsTime,");
            if (AbsOutputOutOfLimitsTime == null) sb.Append("AbsOutputOutOfLimitsTime,");
            if (AbsModeChanges == null) sb.Append("AbsModeChanges,");
            if (AbsAutoLocalSetpointChanges == null) sb.Append("AbsAutoLocalSetpointChanges,");
            if (AbsManualOutputChanges == null) sb.Append("AbsManualOutputChanges,");
            if (AbsSetpointCrossings == null) sb.Append("AbsSetpointCrossings,");
            if (AbsIAE == null) sb.Append("AbsIAE,");
            if (AbsProcessVariableReversals == null) sb.Append("AbsProcessVariableReversals,");
            if (AbsSetpointReversals == null) sb.Append("AbsSetpointReversals,");
            if (AbsOutputReversals == null) sb.Append("AbsOutputReversals,");
            if (AbsAverageRelativeError == null) sb.Append("AbsAverageRelativeError,");
            if (AbsProcessVariableOutOfRangeLimitsTime == null) sb.Append("AbsProcessVariableOutOfRangeLimitsTime,");
            if (AbsOutputOutOfRangeLimitsTime == null) sb.Append("AbsOutputOutOfRangeLimitsTime,");
            if (AbsProcessVariableCp == null) sb.Append("AbsProcessVariableCp,");
            // Removes the trailing comma. For example, if only AbsHarris and AbsIAE are null, the
            // result is "AbsHarris,AbsIAE". Names follow the order of the checks above, not the
            // order the properties are declared in.
            if (sb.Length > 1) sb.Remove(sb.Length - 1, 1);
            // With all 32 limits set, nothing is appended, the trim is skipped and an empty string
            // is returned. With all 32 null, the result is all 32 names, starting with
            // AbsProcessVariableDisturbance and ending with AbsProcessVariableCp.
            return sb.ToString();
        }

        /// <summary>
        /// This is not the negation of AreAllKpisNull. With only AbsHarris set, AreAllKpisNull
        /// returns false and this method returns true, because the other 31 are still null. Both
        /// return true when nothing is set.
        /// </summary>
        public bool AreAnyKpisNull()
        {
            // Returns true at the first unset limit. The result matches KpisThatAreNull()
            // returning a non-empty string, since both check the same 32 properties.
            if (AbsProcessVariableDisturbance == null) return true;
            // Each check ends the method at the first null it finds, so later properties are not
            // read once a gap is found. The checks follow the same sequence as KpisThatAreNull, so
            // the first name in that string is the property that makes this method return true.
            if (AbsSetpointDisturbance == null) return true;
            if (AbsOutputDisturbance == null) return true;
            if (AbsHarris == null) return true;
            if (AbsAverageSpanRelativeError == null) return true;
            if (AbsAutomaticModeTime == null) return true;
            if (AbsIdealModeTime == null) return true;
            if (AbsAverageError == null) return true;
            if (AbsProcessVariableVariability == null) return true;
            if (AbsProcessVariableVarianceOverRange == null) return true;
            if (AbsSetpointVariability == null) return true;
            if (AbsOutputVariability == null) return true;
            if (AbsProcessVariableTravelOverRange == null) return true;
            if (AbsSetpointTravelOverRange == null) return true;
            if (AbsOutputTravelOverRange == null) return true;
            if (AbsProcessVariableCPK == null) return true;
            if (AbsSetpointCPK == null) return true;
            if (AbsOutputCPK == null) return true;
            if (AbsProcessVariableOutOfLimitsTime == null) return true;
            if (AbsOutputOutOfLimitsTime == null) return true;
            if (AbsModeChanges == null) return true;
            if (AbsAutoLocalSetpointChanges == null) return true;
            if (AbsManualOutputChanges == null) return true;
            if (AbsSetpointCrossings == null) return true;
            if (AbsIAE == null) return true;
            if (AbsProcessVariableReversals == null) return true;
            if (AbsSetpointReversals == null) return true;
            if (AbsOutputReversals == null) return true;
            if (AbsAverageRelativeError == null) return true;
            if (AbsProcessVariableOutOfRangeLimitsTime == null) return true;
            if (AbsOutputOutOfRangeLimitsTime == null) return true;
            if (AbsProcessVariableCp == null) return true;
            // Reached only when every one of the 32 properties holds a value. A limit of 0 counts
            // as entered here, because only null is tested.
            return false;
        }
    }
}
