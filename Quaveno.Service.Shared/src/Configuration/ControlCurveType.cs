/*
 * Control curve shapes for data-contract exchange, each with a localized name: Linear 0,
 * EqualPercentage 1 and SquareRoot 2.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public enum ControlCurveType
    {
        [EnumMember]
        [Display(Name = nameof(Strings.Linear), ResourceType = typeof(Strings))]
        Linear,
        [EnumMember]
        [Display(Name = nameof(Strings.EqualPercentage), ResourceType = typeof(Strings))]
        EqualPercentage,
        [EnumMember]
        [Display(Name = nameof(Strings.SquareRoot), ResourceType = typeof(Strings))]
        SquareRoot
    }
}
