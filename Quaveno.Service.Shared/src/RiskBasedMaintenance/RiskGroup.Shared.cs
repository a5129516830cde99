/*
 * Defines the serializable risk groups with explicit values 1 to 4. The first three take localized
 * display names from the Strings resources, while Digital has none.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

/// <summary>
/// Note: keep in sync with RBM_InstallationLocalGroup
/// </summary>
namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Numbering starts at 1, so default(RiskGroup), which is 0, matches no named member.
    /// </summary>
    [DataContract]
    public enum RiskGroup
    {
        [EnumMember]
        [Display(Name = nameof(Strings.Process), ResourceType = typeof(Strings))]
        Process = 1,
        [EnumMember]
        [Display(Name = nameof(Strings.OnLinePredictive), ResourceType = typeof(Strings))]
        OnLinePredictive = 2,

        [EnumMember]
        [Display(Name = nameof(Strings.Auxiliary), ResourceType = typeof(Strings))]
        Auxiliary = 3,

        /// <summary>
        /// Unlike the other members, this one has no Display attribute.
        /// </summary>
        [EnumMember]
        Digital = 4
    }
}
