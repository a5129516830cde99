/*
 * Flags the outcome of a performance KPI calculation, each member having a literal display name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    [DataContract]
    [Flags]
    public enum PerformanceKpiStatus
    {
        [EnumMember]
        [Display(Name = "Calculated")]
        Calculated = 0x00,
        [EnumMember]
        [Display(Name = "No Data")]
        NoData = 0x01,
        [EnumMember]
        [Display(Name = "Low Production")]
        LowProduction = 0x02,
        /// <summary>
        /// All is 3, the OR of the first three members, so it includes none of VariableNearZero
        /// (4), LowOPCQuality (5) or HaveNoLimits (6).
        /// </summary>
        [EnumMember]
        [Display(Name = "All")]
        All = Calculated | NoData | LowProduction,

        [EnumMember]
        [Display(Name = "Calculated, variable near zero")]
        VariableNearZero = 0x04,
        /// <summary>
        /// LowOPCQuality (5) equals VariableNearZero | NoData, and HaveNoLimits (6) equals
        /// VariableNearZero | LowProduction.
        /// </summary>
        [EnumMember]
        [Display(Name = "Not Consolidated, Low OPC Quality")]
        LowOPCQuality = 0x05,
        [EnumMember]
        [Display(Name = "Not Consolidated, Have no Limits")]
        HaveNoLimits = 0x06,
    }
}
