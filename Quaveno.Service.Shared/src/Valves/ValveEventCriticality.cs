/*
 * Valve event criticality levels stored as byte values 0 to 3. They are serializable through
 * DataContract and EnumMember, and their display names come from localized Strings resources.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Valves
{
    [DataContract]
    public enum ValveEventCriticality : byte
    {
        /// <summary>
        /// None is 0, so it is the enum's default value.
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,
        [EnumMember]
        [Display(Name = nameof(Strings.Low), ResourceType = typeof(Strings))]
        Low = 1,
        [EnumMember]
        [Display(Name = nameof(Strings.Medium), ResourceType = typeof(Strings))]
        Medium = 2,
        [EnumMember]
        [Display(Name = nameof(Strings.High), ResourceType = typeof(Strings))]
        High = 3,
    }
}
