using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Enumerates analog variables pre processing modes to volume and lossing optimization 
    /// </summary>
    [DataContract]
    public enum TagPreProcessingMode
    {
        /// <summary>
        /// Used the concrete value
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.OneSecond), ResourceType = typeof(Strings))]
        OneSecond = 1,

        /// <summary>
        /// Used the concrete value
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.TwoSeconds), ResourceType = typeof(Strings))]
        TwoSeconds = 2,

        /// <summary>
        /// Used Five seconds
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.FiveSecondsRecomended), ResourceType = typeof(Strings))]
        FiveSecondsRecomended = 5,

        /// <summary>
        /// Used ten seconds
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.TenSeconds), ResourceType = typeof(Strings))]
        TenSeconds = 10,

        /// <summary>
        /// Used thirty seconds as average
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.ThirtySeconds), ResourceType = typeof(Strings))]
        ThirtySeconds = 30,

        /// <summary>
        /// Used sixty seconds as average
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.SixtySeconds), ResourceType = typeof(Strings))]
        SixtySeconds = 60
    }
}
