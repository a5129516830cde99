/*
 * Holds 31 boolean switches, one per aggregated KPI, which the data contract serializes in a fixed
 * order and which DisplayAttribute labels. Each Description is not display text but the name of a
 * static property on the Strings resource type, read when DisplayAttribute.GetDescription is
 * called. Every switch sits in the GroupKpiAggregated group, and a new instance has every switch
 * false. CpaGeneralSettingAttribute checks names against these property names by reflection, so
 * renaming a property quietly nulls any attribute that still uses the old name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    [DataContract]
    public class GeneralSetting
    {
        /// <summary>
        /// Order fixes this member's position in the serialized contract, and keeping the numbers
        /// unique and unchanged keeps that layout stable.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Description = "NormalAutomaticModeTime", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool AutomaticModeTime { get; set; }
        /// <summary>
        /// If Strings has no static property with the name given in Description, GetDescription
        /// throws InvalidOperationException at run time rather than failing at compile time.
        /// </summary>
        [DataMember(Order = 2)]
        [Display(Description = "NormalIdealMode", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool IdealMode { get; set; }
        /// <summary>
        /// The property name and the resource key differ by a Normal prefix, and nothing links the
        /// two. Either can be renamed alone, as long as Strings and any CpaGeneralSettingAttribute
        /// users are updated to match.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Description = "NormalAverageError", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool AverageError { get; set; }
        [DataMember(Order = 4)]
        [Display(Description = "NormalProcessVariableVariability", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ProcessVariableVariability { get; set; }
        [DataMember(Order = 5)]
        [Display(Description = "NormalProcessVariableVarianceOverRange", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ProcessVariableVarianceOverRange { get; set; }
        [DataMember(Order = 6)]
        [Display(Description = "NormalSetpointVariability", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool SetpointVariability { get; set; }
        /// <summary>
        /// When ResourceType is set, GroupName is also read as a resource key on Strings, resolved
        /// by GetGroupName.
        /// </summary>
        [DataMember(Order = 7)]
        [Display(Description = "NormalOutputVariability", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool OutputVariability { get; set; }
        [DataMember(Order = 8)]
        [Display(Description = "NormalProcessVariableTravelOverRange", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ProcessVariableTravelOverRange { get; set; }
        [DataMember(Order = 9)]
        [Display(Description = "NormalSetpointTravelOverRange", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool SetpointTravelOverRange { get; set; }
        [DataMember(Order = 10)]
        [Display(Description = "NormalOutputTravelOverRange", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool OutputTravelOverRange { get; set; }
        /// <summary>
        /// The key spells CPK in capitals while the property uses Cpk; CpaGeneralSettingAttribute
        /// needs "ProcessVariableCpk" exactly, because "ProcessVariableCPK" would not match.
        /// </summary>
        [DataMember(Order = 11)]
        [Display(Description = "NormalProcessVariableCPK", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ProcessVariableCpk { get; set; }
        [DataMember(Order = 12)]
        [Display(Description = "NormalSetpointCPK", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool SetpointCpk { get; set; }
        [DataMember(Order = 13)]
        [Display(Description = "NormalOutputCPK", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool OutputCpk { get; set; }
        /// <summary>
        /// Orders run from 1 to 31 with no gaps or repeats, so each switch's Order is also its
        /// position in the serialized layout.
        /// </summary>
        [DataMember(Order = 14)]
        [Display(Description = "NormalProcessVariableOutOfLimitsTime", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ProcessVariableOutOfLimitsTime { get; set; }
        [DataMember(Order = 15)]
        [Display(Description = "NormalOutputOutOfLimitsTime", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool OutputOutOfLimitsTime { get; set; }
        [DataMember(Order = 16)]
        [Display(Description = "NormalModeChanges", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ModeChanges { get; set; }
        [DataMember(Order = 17)]
        [Display(Description = "NormalAutoLocalSetpointChanges", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool AutoLocalSetpointChanges { get; set; }
        [DataMember(Order = 18)]
        [Display(Description = "NormalManualOutputChanges", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ManualOutputChanges { get; set; }
        [DataMember(Order = 19)]
        [Display(Description = "NormalSetpointCrossings", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool SetpointCrossings { get; set; }
        /// <summary>
        /// The same pattern holds here: the property is Iae, but its key is NormalIAE.
        /// </summary>
        [DataMember(Order = 20)]
        [Display(Description = "NormalIAE", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool Iae { get; set; }
        [DataMember(Order = 21)]
        [Display(Description = "NormalProcessVariableReversals", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ProcessVariableReversals { get; set; }
        [DataMember(Order = 22)]
        [Display(Description = "NormalSetpointReversals", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool SetpointReversals { get; set; }
        [DataMember(Order = 23)]
        [Display(Description = "NormalOutputReversals", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool OutputReversals { get; set; }
        [DataMember(Order = 24)]
        [Display(Description = "NormalProcessVariableDisturbance", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool ProcessVariableDisturbance { get; set; }
        [DataMember(Order = 25)]
        [Display(Description = "NormalSetpointDisturbance", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool SetpointDisturbance { get; set; }
        /// <summary>
        /// Up to and including this member, property names leave out the Normal prefix that their
        /// resource keys carry.
        /// </summary>
        [DataMember(Order = 26)]
        [Display(Description = "NormalOutputDisturbance", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool OutputDisturbance { get; set; }

        /// <summary>
        /// From here on the property name itself carries the Normal prefix and equals its resource
        /// key, so CpaGeneralSettingAttribute must be given "NormalProcessVariableSaturationTime",
        /// not "ProcessVariableSaturationTime".
        /// </summary>
        [DataMember(Order = 27)]
        [Display(Description = "NormalProcessVariableSaturationTime", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool NormalProcessVariableSaturationTime { get; set; }

        [DataMember(Order = 28)]
        [Display(Description = "NormalOutputSaturationTime", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool NormalOutputSaturationTime { get; set; }

        /// <summary>
        /// As a plain bool, this member reads as false when it is absent from incoming serialized
        /// data.
        /// </summary>
        [DataMember(Order = 29)]
        [Display(Description = "NormalOperationalFactor", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool NormalOperationalFactor { get; set; }
        
        [DataMember(Order = 30)]
        [Display(Description = "NormalProcessVariableCp", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool NormalProcessVariableCp { get; set; }
        
        /// <summary>
        /// Giving any further switch Order 32 leaves the position of every existing member
        /// unchanged.
        /// </summary>
        [DataMember(Order = 31)]
        [Display(Description = "NormalControlUpTime", GroupName = "GroupKpiAggregated", ResourceType = typeof(Strings))]
        public bool NormalControlUpTime { get; set; }
    }
}
