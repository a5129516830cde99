/*
 * Enumerates the kinds of control performance KPI, each tied through a DataAnnotations
 * DisplayAttribute to a Strings resource entry, so a caller can get localized text through GetName
 * and GetDescription. Most kinds appear twice, as a Normal and an Abs member. The first 23 of each
 * form two parallel blocks, later pairs are numbered in small groups, and some kinds exist in only
 * one variant. Every value is set explicitly and stored in a byte, so reordering members in the
 * source does not change any number.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    /// <summary>
    /// Byte backing limits values to 0 through 255, and the highest member is 85. No member uses 0,
    /// so default(CpaKpiType) is an unnamed value and matches no case.
    /// </summary>
    public enum CpaKpiType : byte
    {
        /// <summary>
        /// Name and Description point at the same Strings key, so GetName and GetDescription return
        /// the same text. The key is given with nameof, so renaming or removing that Strings member
        /// breaks the build here. With ResourceType set, DisplayAttribute reads the static property
        /// of that name from Strings at run time.
        /// </summary>
        [Display(Name = nameof(Strings.NormalAverageError), Description = nameof(Strings.NormalAverageError), ResourceType = typeof(Strings))]
        NormalAverageError = 1, //OPPA9. pce - Average Error

        /// <summary>
        /// Normal members run from 1 to 23 without gaps, in the same order as their Abs twins from
        /// 24 to 46. Inside these ranges the Abs value is the Normal value plus 23:
        /// NormalAutomaticModeTime 2 pairs with AbsAutomaticModeTime 25.
        /// </summary>
        [Display(Name = nameof(Strings.NormalAutomaticModeTime), Description = nameof(Strings.NormalAutomaticModeTime), ResourceType = typeof(Strings))]
        NormalAutomaticModeTime = 2, //OPPA10. pat - Time at Automatic

        [Display(Name = nameof(Strings.NormalIdealMode), Description = nameof(Strings.NormalIdealMode), ResourceType = typeof(Strings))]
        NormalIdealMode = 3, //OPPA11. pit - Time at Ideal Mode

        [Display(Name = nameof(Strings.NormalProcessVariableVariability), Description = nameof(Strings.NormalProcessVariableVariability), ResourceType = typeof(Strings))]
        NormalProcessVariableVariability = 4, //OPPA12. pvs - Variability

        /// <summary>
        /// Variance over range sits between the process variable and setpoint variability members
        /// at 4 and 6. Its Abs twin is 28, following the plus-23 rule.
        /// </summary>
        [Display(Name = nameof(Strings.NormalProcessVariableVarianceOverRange), Description = nameof(Strings.NormalProcessVariableVarianceOverRange), ResourceType = typeof(Strings))]
        NormalProcessVariableVarianceOverRange = 5, //OPPA13. pvj - Variance

        [Display(Name = nameof(Strings.NormalSetpointVariability), Description = nameof(Strings.NormalSetpointVariability), ResourceType = typeof(Strings))]
        NormalSetpointVariability = 6, //OPPA14. svs - Variability

        [Display(Name = nameof(Strings.NormalOutputVariability), Description = nameof(Strings.NormalOutputVariability), ResourceType = typeof(Strings))]
        NormalOutputVariability = 7, //OPPA15. cos - Variability

        /// <summary>
        /// This member pairs with AbsProcessVariableTravelOverRange 31. AbsProcessVariableTravel 61
        /// is a separate member with its own resource key and no Normal twin.
        /// </summary>
        [Display(Name = nameof(Strings.NormalProcessVariableTravelOverRange), Description = nameof(Strings.NormalProcessVariableTravelOverRange), ResourceType = typeof(Strings))]
        NormalProcessVariableTravelOverRange = 8, //OPPA16. pvj - Travel

        [Display(Name = nameof(Strings.NormalSetpointTravelOverRange), Description = nameof(Strings.NormalSetpointTravelOverRange), ResourceType = typeof(Strings))]
        NormalSetpointTravelOverRange = 9, //OPPA17. svt - Travel

        [Display(Name = nameof(Strings.NormalOutputTravelOverRange), Description = nameof(Strings.NormalOutputTravelOverRange), ResourceType = typeof(Strings))]
        NormalOutputTravelOverRange = 10, //OPPA18. cot - Travel

        /// <summary>
        /// The CPK members 11 to 13 cover process variable, setpoint and output in that order, the
        /// same order as the travel group 8 to 10 and the reversal group 21 to 23. Their Abs twins
        /// are 34 to 36.
        /// </summary>
        [Display(Name = nameof(Strings.NormalProcessVariableCPK), Description = nameof(Strings.NormalProcessVariableCPK), ResourceType = typeof(Strings))]
        NormalProcessVariableCPK = 11, //OPPA19. pvs - Process Capability

        [Display(Name = nameof(Strings.NormalSetpointCPK), Description = nameof(Strings.NormalSetpointCPK), ResourceType = typeof(Strings))]
        NormalSetpointCPK = 12, //OPPA20. svs - Process Capability

        [Display(Name = nameof(Strings.NormalOutputCPK), Description = nameof(Strings.NormalOutputCPK), ResourceType = typeof(Strings))]
        NormalOutputCPK = 13, //OPPA21. cos - Process Capability

        /// <summary>
        /// Out-of-limits time exists only for process variable and output, at 14 and 15. No
        /// setpoint member sits between them, so the numbering stays contiguous.
        /// </summary>
        [Display(Name = nameof(Strings.NormalProcessVariableOutOfLimitsTime), Description = nameof(Strings.NormalProcessVariableOutOfLimitsTime), ResourceType = typeof(Strings))]
        NormalProcessVariableOutOfLimitsTime = 14, //OPPA22. pvj - Time of Conformance

        [Display(Name = nameof(Strings.NormalOutputOutOfLimitsTime), Description = nameof(Strings.NormalOutputOutOfLimitsTime), ResourceType = typeof(Strings))]
        NormalOutputOutOfLimitsTime = 15, //OPPA23. cot - Time of Conformance

        /// <summary>
        /// Change counts at 16 to 18 are followed by setpoint crossings at 19. In the Abs block the
        /// same four sit at 39 to 42.
        /// </summary>
        [Display(Name = nameof(Strings.NormalModeChanges), Description = nameof(Strings.NormalModeChanges), ResourceType = typeof(Strings))]
        NormalModeChanges = 16, //OPPA24. pmi - Changes

        [Display(Name = nameof(Strings.NormalAutoLocalSetpointChanges), Description = nameof(Strings.NormalAutoLocalSetpointChanges), ResourceType = typeof(Strings))]
        NormalAutoLocalSetpointChanges = 17, //OPPA25. svl - Changes

        [Display(Name = nameof(Strings.NormalManualOutputChanges), Description = nameof(Strings.NormalManualOutputChanges), ResourceType = typeof(Strings))]
        NormalManualOutputChanges = 18, //OPPA26. cou - Changes

        [Display(Name = nameof(Strings.NormalSetpointCrossings), Description = nameof(Strings.NormalSetpointCrossings), ResourceType = typeof(Strings))]
        NormalSetpointCrossings = 19, //OPPA27. pvi - Set Crossings

        /// <summary>
        /// NormalIAE 20 is the last member before the reversals. Under the plus-23 rule it pairs
        /// with AbsIAE 43.
        /// </summary>
        [Display(Name = nameof(Strings.NormalIAE), Description = nameof(Strings.NormalIAE), ResourceType = typeof(Strings))]
        NormalIAE = 20, //OPPA28. pic - Interage absolute deviation

        [Display(Name = nameof(Strings.NormalProcessVariableReversals), Description = nameof(Strings.NormalProcessVariableReversals), ResourceType = typeof(Strings))]
        NormalProcessVariableReversals = 21, //OPPA31. pvr - Reversal

        [Display(Name = nameof(Strings.NormalSetpointReversals), Description = nameof(Strings.NormalSetpointReversals), ResourceType = typeof(Strings))]
        NormalSetpointReversals = 22, //OPPA32. svr - Reversal

        /// <summary>
        /// NormalOutputReversals at 23 ends the contiguous Normal block. The next Normal member is
        /// NormalProcessVariableDisturbance at 64, so Normal numbering does not continue from 24.
        /// </summary>
        [Display(Name = nameof(Strings.NormalOutputReversals), Description = nameof(Strings.NormalOutputReversals), ResourceType = typeof(Strings))]
        NormalOutputReversals = 23, //OPPA33. cor - Reversal


        
        // ReSharper disable once InconsistentNaming
        [Display(Name = nameof(Strings.AbsAverageError), Description = nameof(Strings.AbsAverageError), ResourceType = typeof(Strings))]
        AbsAverageError = 24, //OPPA9. pce - Average Error


        /// <summary>
        /// Each Abs member from 24 to 46 carries the same trailing tag as its Normal twin. The tag
        /// alone does not tell the two variants apart; the member name and number do.
        /// </summary>
        [Display(Name = nameof(Strings.AbsAutomaticModeTime), Description = nameof(Strings.AbsAutomaticModeTime), ResourceType = typeof(Strings))]
        AbsAutomaticModeTime = 25, //OPPA10. pat - Time at Automatic


        [Display(Name = nameof(Strings.AbsIdealMode), Description = nameof(Strings.AbsIdealMode), ResourceType = typeof(Strings))]
        AbsIdealMode = 26, //OPPA11. pit - Time at Ideal Mode


        [Display(Name = nameof(Strings.AbsProcessVariableVariability), Description = nameof(Strings.AbsProcessVariableVariability), ResourceType = typeof(Strings))]
        AbsProcessVariableVariability = 27, //OPPA12. pvs - Variability


        [Display(Name = nameof(Strings.AbsProcessVariableVarianceOverRange), Description = nameof(Strings.AbsProcessVariableVarianceOverRange), ResourceType = typeof(Strings))]
        AbsProcessVariableVarianceOverRange = 28, //OPPA13. pvj - Variance


        [Display(Name = nameof(Strings.AbsSetpointVariability), Description = nameof(Strings.AbsSetpointVariability), ResourceType = typeof(Strings))]
        AbsSetpointVariability = 29, //OPPA14. svs - Variability


        [Display(Name = nameof(Strings.AbsOutputVariability), Description = nameof(Strings.AbsOutputVariability), ResourceType = typeof(Strings))]
        AbsOutputVariability = 30, //OPPA15. cos - Variability


        [Display(Name = nameof(Strings.AbsProcessVariableTravelOverRange), Description = nameof(Strings.AbsProcessVariableTravelOverRange), ResourceType = typeof(Strings))]
        AbsProcessVariableTravelOverRange = 31, //OPPA16. pvj - Travel


        [Display(Name = nameof(Strings.AbsSetpointTravelOverRange), Description = nameof(Strings.AbsSetpointTravelOverRange), ResourceType = typeof(Strings))]
        AbsSetpointTravelOverRange = 32, //OPPA17. svt - Travel


        [Display(Name = nameof(Strings.AbsOutputTravelOverRange), Description = nameof(Strings.AbsOutputTravelOverRange), ResourceType = typeof(Strings))]
        AbsOutputTravelOverRange = 33, //OPPA18. cot - Travel


        /// <summary>
        /// AbsProcessVariableCPK 34 is distinct from AbsProcessVariableCp 77 further down. Each has
        /// its own resource key and its own Normal twin, 11 and 78.
        /// </summary>
        [Display(Name = nameof(Strings.AbsProcessVariableCPK), Description = nameof(Strings.AbsProcessVariableCPK), ResourceType = typeof(Strings))]
        AbsProcessVariableCPK = 34, //OPPA19. pvs - Process Capability


        [Display(Name = nameof(Strings.AbsSetpointCPK), Description = nameof(Strings.AbsSetpointCPK), ResourceType = typeof(Strings))]
        AbsSetpointCPK = 35, //OPPA20. svs - Process Capability


        [Display(Name = nameof(Strings.AbsOutputCPK), Description = nameof(Strings.AbsOutputCPK), ResourceType = typeof(Strings))]
        AbsOutputCPK = 36, //OPPA21. cos - Process Capability


        [Display(Name = nameof(Strings.AbsProcessVariableOutOfLimitsTime), Description = nameof(Strings.AbsProcessVariableOutOfLimitsTime), ResourceType = typeof(Strings))]
        AbsProcessVariableOutOfLimitsTime = 37, //OPPA22. pvj - Time of Conformance


        [Display(Name = nameof(Strings.AbsOutputOutOfLimitsTime), Description = nameof(Strings.AbsOutputOutOfLimitsTime), ResourceType = typeof(Strings))]
        AbsOutputOutOfLimitsTime = 38, //OPPA23. cot - Time of Conformance


        [Display(Name = nameof(Strings.AbsModeChanges), Description = nameof(Strings.AbsModeChanges), ResourceType = typeof(Strings))]
        AbsModeChanges = 39, //OPPA24. pmi - Changes


        [Display(Name = nameof(Strings.AbsAutoLocalSetpointChanges), Description = nameof(Strings.AbsAutoLocalSetpointChanges), ResourceType = typeof(Strings))]
        AbsAutoLocalSetpointChanges = 40, //OPPA25. svl - Changes


        [Display(Name = nameof(Strings.AbsManualOutputChanges), Description = nameof(Strings.AbsManualOutputChanges), ResourceType = typeof(Strings))]
        AbsManualOutputChanges = 41, //OPPA26. cou - Changes


        [Display(Name = nameof(Strings.AbsSetpointCrossings), Description = nameof(Strings.AbsSetpointCrossings), ResourceType = typeof(Strings))]
        AbsSetpointCrossings = 42, //OPPA27. pvi - Set Crossings


        [Display(Name = nameof(Strings.AbsIAE), Description = nameof(Strings.AbsIAE), ResourceType = typeof(Strings))]
        AbsIAE = 43, //OPPA28. pic - Interage absolute deviation


        [Display(Name = nameof(Strings.AbsProcessVariableReversals), Description = nameof(Strings.AbsProcessVariableReversals), ResourceType = typeof(Strings))]
        AbsProcessVariableReversals = 44, //OPPA31. pvr - Reversal


        [Display(Name = nameof(Strings.AbsSetpointReversals), Description = nameof(Strings.AbsSetpointReversals), ResourceType = typeof(Strings))]
        AbsSetpointReversals = 45, //OPPA32. svr - Reversal


        /// <summary>
        /// AbsOutputReversals 46 ends the paired Abs block, and from 47 onward the plus-23 rule no
        /// longer applies.
        /// </summary>
        [Display(Name = nameof(Strings.AbsOutputReversals), Description = nameof(Strings.AbsOutputReversals), ResourceType = typeof(Strings))]
        AbsOutputReversals = 46, //OPPA33. cor - Reversal


        /// <summary>
        /// Members 47 to 63 are Abs only, and none of these kinds has a Normal member anywhere in
        /// the enum.
        /// </summary>
        [Display(Name = nameof(Strings.AbsProcessVariableAverage), Description = nameof(Strings.AbsProcessVariableAverage), ResourceType = typeof(Strings))]
        AbsProcessVariableAverage = 47, //OPPA30.  pvav - Process Variable Average


        /// <summary>
        /// Statistics come in fours, as average, minimum, maximum and standard deviation. They
        /// cover process variable at 47 to 50, setpoint at 51 to 54 and output at 55 to 58.
        /// </summary>
        [Display(Name = nameof(Strings.AbsProcessVariableMinimum), Description = nameof(Strings.AbsProcessVariableMinimum), ResourceType = typeof(Strings))]
        AbsProcessVariableMinimum = 48, //OPPA55.  pvin - Process Variable Minimum Range


        [Display(Name = nameof(Strings.AbsProcessVariableMaximum), Description = nameof(Strings.AbsProcessVariableMaximum), ResourceType = typeof(Strings))]
        AbsProcessVariableMaximum = 49, //OPPA56.  pvax - Process Variable Maximum Range


        [Display(Name = nameof(Strings.AbsProcessVariableStandardDeviation), Description = nameof(Strings.AbsProcessVariableStandardDeviation), ResourceType = typeof(Strings))]
        AbsProcessVariableStandardDeviation = 50, //OPPA57.   pvsd - Process Variable Standard Deviation


        [Display(Name = nameof(Strings.AbsSetpointAverage), Description = nameof(Strings.AbsSetpointAverage), ResourceType = typeof(Strings))]
        AbsSetpointAverage = 51, //OPPA58.  svav - Setpoint Average


        [Display(Name = nameof(Strings.AbsSetpointMinimum), Description = nameof(Strings.AbsSetpointMinimum), ResourceType = typeof(Strings))]
        AbsSetpointMinimum = 52, //OPPA59.  svin - Setpoint Minimum Range


        [Display(Name = nameof(Strings.AbsSetpointMaximum), Description = nameof(Strings.AbsSetpointMaximum), ResourceType = typeof(Strings))]
        AbsSetpointMaximum = 53, //OPPA60.  svax - Setpoint Maximum Range


        [Display(Name = nameof(Strings.AbsSetpointStandardDeviation), Description = nameof(Strings.AbsSetpointStandardDeviation), ResourceType = typeof(Strings))]
        AbsSetpointStandardDeviation = 54, //OPPA61.   svsd - Setpoint Standard Deviation


        [Display(Name = nameof(Strings.AbsOutputAverage), Description = nameof(Strings.AbsOutputAverage), ResourceType = typeof(Strings))]
        AbsOutputAverage = 55, //OPPA62.  coav - Output Average


        [Display(Name = nameof(Strings.AbsOutputMinimum), Description = nameof(Strings.AbsOutputMinimum), ResourceType = typeof(Strings))]
        AbsOutputMinimum = 56, //OPPA63.  coin - Output Minimum Range


        [Display(Name = nameof(Strings.AbsOutputMaximum), Description = nameof(Strings.AbsOutputMaximum), ResourceType = typeof(Strings))]
        AbsOutputMaximum = 57, //OPPA64.  coax - Output Maximum Range


        [Display(Name = nameof(Strings.AbsOutputStandardDeviation), Description = nameof(Strings.AbsOutputStandardDeviation), ResourceType = typeof(Strings))]
        AbsOutputStandardDeviation = 58, //OPPA65.   cosd - Output Standard Deviation


        /// <summary>
        /// The two time-period members 59 and 60 sit between the output statistics and the plain
        /// travel members 61 to 63.
        /// </summary>
        [Display(Name = nameof(Strings.AbsQualityTime), Description = nameof(Strings.AbsQualityTime), ResourceType = typeof(Strings))]
        AbsQualityTime = 59, //OPPA66.  ptpq - Quality time period


        [Display(Name = nameof(Strings.AbsOperationalTime), Description = nameof(Strings.AbsOperationalTime), ResourceType = typeof(Strings))]
        AbsOperationalTime = 60, //OPPA67.   ptpo - Operational time period


        /// <summary>
        /// Process variable, setpoint and output travel at 61 to 63 keep the same signal order as
        /// the statistics above.
        /// </summary>
        [Display(Name = nameof(Strings.AbsProcessVariableTravel), Description = nameof(Strings.AbsProcessVariableTravel), ResourceType = typeof(Strings))]
        AbsProcessVariableTravel = 61, //OPPA68.  pvtr - Process Variable Travel


        [Display(Name = nameof(Strings.AbsSetpointTravel), Description = nameof(Strings.AbsSetpointTravel), ResourceType = typeof(Strings))]
        AbsSetpointTravel = 62, //OPPA69.  svtr - Setpoint Travel


        [Display(Name = nameof(Strings.AbsOutputTravel), Description = nameof(Strings.AbsOutputTravel), ResourceType = typeof(Strings))]
        AbsOutputTravel = 63, //OPPA70.  cotr - Output Travel

        /// <summary>
        /// Disturbance members are grouped by variant rather than interleaved, with Normal at 64 to
        /// 66 and Abs at 67 to 69. Each Abs value is its Normal value plus 3:
        /// NormalSetpointDisturbance 65 pairs with AbsSetpointDisturbance 68. The trailing numbers
        /// 71 to 73 in these comments do not match the enum values.
        /// </summary>
        [Display(Name = nameof(Strings.NormalProcessVariableDisturbance), Description = nameof(Strings.NormalProcessVariableDisturbance), ResourceType = typeof(Strings))]
        NormalProcessVariableDisturbance = 64, //71. pvdi

        [Display(Name = nameof(Strings.NormalSetpointDisturbance), Description = nameof(Strings.NormalSetpointDisturbance), ResourceType = typeof(Strings))]
        NormalSetpointDisturbance = 65, //72. svdi

        [Display(Name = nameof(Strings.NormalOutputDisturbance), Description = nameof(Strings.NormalOutputDisturbance), ResourceType = typeof(Strings))]
        NormalOutputDisturbance = 66, //73. codi

        [Display(Name = nameof(Strings.AbsProcessVariableDisturbance), Description = nameof(Strings.AbsProcessVariableDisturbance), ResourceType = typeof(Strings))]
        AbsProcessVariableDisturbance = 67, //71. pvdi

        [Display(Name = nameof(Strings.AbsSetpointDisturbance), Description = nameof(Strings.AbsSetpointDisturbance), ResourceType = typeof(Strings))]
        AbsSetpointDisturbance = 68, //72. svdi

        [Display(Name = nameof(Strings.AbsOutputDisturbance), Description = nameof(Strings.AbsOutputDisturbance), ResourceType = typeof(Strings))]
        AbsOutputDisturbance = 69, //73. codi


        /// <summary>
        /// Numbering jumps from 69 to 72, leaving 70 and 71 unnamed. Casting either byte to
        /// CpaKpiType still succeeds, but Enum.IsDefined returns false and ToString yields the
        /// digits.
        /// </summary>
        [Display(Name = nameof(Strings.AbsProcessVariableSaturationTime), Description = nameof(Strings.AbsProcessVariableSaturationTime), ResourceType = typeof(Strings))]
        AbsProcessVariableSaturationTime = 72, //71. pvst

        /// <summary>
        /// From 72 to 75 the saturation members alternate Abs then Normal, so this member at 73
        /// pairs with AbsProcessVariableSaturationTime at 72.
        /// </summary>
        [Display(Name = nameof(Strings.NormalProcessVariableSaturationTime), Description = nameof(Strings.NormalProcessVariableSaturationTime), ResourceType = typeof(Strings))]
        NormalProcessVariableSaturationTime = 73, //72. svst

        [Display(Name = nameof(Strings.AbsOutputSaturationTime), Description = nameof(Strings.AbsOutputSaturationTime), ResourceType = typeof(Strings))]
        AbsOutputOutOfRangeLimitsTime = 74, //73. cost

        [Display(Name = nameof(Strings.NormalOutputSaturationTime), Description = nameof(Strings.NormalOutputSaturationTime), ResourceType = typeof(Strings))]
        NormalOutputSaturationTime = 75, //74. corst

        /// <summary>
        /// NormalOperationalFactor has no Abs counterpart, and AbsOperationalTime 60 has no Normal
        /// one. They are separate members with separate resource keys.
        /// </summary>
        [Display(Name = nameof(Strings.NormalOperationalFactor), Description = nameof(Strings.NormalOperationalFactor), ResourceType = typeof(Strings))]
        NormalOperationalFactor = 76, //OPPA-36. pvus

        /// <summary>
        /// The Cp pair puts Abs first at 77 and Normal at 78, whereas the CPK pair puts Normal
        /// first, at 11 and 34.
        /// </summary>
        [Display(Name = nameof(Strings.AbsProcessVariableCp), Description = nameof(Strings.AbsProcessVariableCp), ResourceType = typeof(Strings))]
        AbsProcessVariableCp = 77,

        [Display(Name = nameof(Strings.NormalProcessVariableCp), Description = nameof(Strings.NormalProcessVariableCp), ResourceType = typeof(Strings))]
        NormalProcessVariableCp = 78,

        /// <summary>
        /// AbsOpportunityGap has no Normal member. Its resource key is spelled AbsOpportunityGAP,
        /// and nameof binds to that Strings member as written.
        /// </summary>
        [Display(Name = nameof(Strings.AbsOpportunityGAP), Description = nameof(Strings.AbsOpportunityGAP), ResourceType = typeof(Strings))]
        AbsOpportunityGap = 79,

        /// <summary>
        /// Control up time pairs Normal 80 with Abs 81, the reverse of the Cp order just above.
        /// </summary>
        [Display(Name = nameof(Strings.NormalControlUpTime), Description = nameof(Strings.NormalControlUpTime), ResourceType = typeof(Strings))]
        NormalControlUpTime = 80,

        [Display(Name = nameof(Strings.AbsControlUpTime), Description = nameof(Strings.AbsControlUpTime), ResourceType = typeof(Strings))]
        AbsControlUpTime = 81,

        /// <summary>
        /// Output saturation time is split into a lower member at 82 and an upper member at 83,
        /// both Abs only.
        /// </summary>
        [Display(Name = nameof(Strings.AbsOutputLowerSaturationTime), Description = nameof(Strings.AbsOutputLowerSaturationTime), ResourceType = typeof(Strings))]
        AbsOutputLowerSaturationTime = 82,

        [Display(Name = nameof(Strings.AbsOutputUpperSaturationTime), Description = nameof(Strings.AbsOutputUpperSaturationTime), ResourceType = typeof(Strings))]
        AbsOutputUpperSaturationTime = 83,

        /// <summary>
        /// Output out-of-spec time is likewise split into lower 84 and upper 85. At 85 this set has
        /// its largest value, so a new member needs an unused number below 256, and 70 and 71 are
        /// still free.
        /// </summary>
        [Display(Name = nameof(Strings.AbsOutputOutOfLowerSpecLimitTime), Description = nameof(Strings.AbsOutputOutOfLowerSpecLimitTime), ResourceType = typeof(Strings))]
        AbsOutputOutOfLowerSpecLimitTime = 84,

        [Display(Name = nameof(Strings.AbsOutputOutOfUpperSpecLimitTime), Description = nameof(Strings.AbsOutputOutOfUpperSpecLimitTime), ResourceType = typeof(Strings))]
        AbsOutputOutOfUpperSpecLimitTime = 85,
    }
}
