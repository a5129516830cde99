/*
 * Lists KPI consolidation states as data-contract members. They are numbered implicitly, from Ok
 * at 0 to NoLimits at 6.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.DataAnalysis
{

    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    [DataContract]
    public enum PerformanceKPIStatus
    {
        /// <summary>
        /// Member names differ from their resource keys: Ok displays as Consolidated, and
        /// OkVariableNearZero as ConsolidatedNearZero.
        /// </summary>
        [EnumMember]
        [Display(Name = "Consolidated", ResourceType = typeof(Strings))]
        Ok = 0,

        /// <summary>
        /// Only Ok has an explicit value, so inserting a member here shifts the numbers of NoData
        /// and every member after it.
        /// </summary>
        [EnumMember]
        [Display(Name = "NotConsolidatedNoData", ResourceType = typeof(Strings))]
        NoData,

        [EnumMember]
        [Display(Name = "ConsolidatedLowProduction", ResourceType = typeof(Strings))]
        LowProduction,

        [EnumMember]
        [Display(Name = "Alarm", ResourceType = typeof(Strings))]
        Alarm,

        [EnumMember]
        [Display(Name = "ConsolidatedNearZero", ResourceType = typeof(Strings))]
        OkVariableNearZero,

        [EnumMember]
        [Display(Name = "NotConsolidatedLowOPCQuality", ResourceType = typeof(Strings))]
        LowOPCQuality,

        [EnumMember]
        [Display(Name = "NotConsolidatedNoLimits", ResourceType = typeof(Strings))]
        NoLimits
    }
}
