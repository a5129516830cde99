/*
 * Lists dashboard layouts, each exposed to data-contract serialization through EnumMember and
 * labeled by a localized resource name. Only the first member has an explicit value, 1. The rest
 * follow implicitly, from TwoVertical at 2 to TwoSplittedUnderOneHorizontal at 6, and 0 names no
 * member.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.DataAnalysis.Enums
{
    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    public enum DashboardLayoutType
    {
        [EnumMember]
        [Display(Name = "TwoHorizontal", ResourceType = typeof(Strings))]
        TwoHorizontal = 1,

        /// <summary>
        /// Inserting a member above this one renumbers every member after it.
        /// </summary>
        [EnumMember]
        [Display(Name = "TwoVertical", ResourceType = typeof(Strings))]
        TwoVertical,

        [EnumMember]
        [Display(Name = "ThreeHorizontal", ResourceType = typeof(Strings))]
        ThreeHorizontal,

        [EnumMember]
        [Display(Name = "FourSplitted", ResourceType = typeof(Strings))]
        FourSplitted,

        [EnumMember]
        [Display(Name = "TwoSplittedOverOneHorizontal", ResourceType = typeof(Strings))]
        TwoSplittedOverOneHorizontal,

        [EnumMember]
        [Display(Name = "TwoSplittedUnderOneHorizontal", ResourceType = typeof(Strings))]
        TwoSplittedUnderOneHorizontal,
    }
}
